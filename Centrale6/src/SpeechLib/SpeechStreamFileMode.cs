namespace SpeechLib
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Enumeration declaration for SAPI stream file modes.
	/// </summary>
	[System.Runtime.InteropServices.TypeIdentifierAttribute("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechStreamFileMode")]
	public enum SpeechStreamFileMode
	{
		/// <summary>
		/// The values are passed to SAPI, so their numbers must not change.
		/// </summary>
		SSFMOpenForRead = 0,
		SSFMOpenReadWrite = 1,
		SSFMCreate = 2,
		SSFMCreateForWrite = 3,
	}
}
