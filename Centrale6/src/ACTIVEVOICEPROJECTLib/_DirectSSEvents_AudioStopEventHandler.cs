namespace ACTIVEVOICEPROJECTLib
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Delegate declaration for event 'AudioStop'
	///
	/// This event is raised when audio output has stopped.
	///
	/// Argument 'hi': Higher 32bits of 64 bit value representing the length of the audio output since the last seek position.
	/// Argument 'lo': Lower 32bits of 64 bit value representing the length of the audio output since the last seek position.
	/// </summary>
	[System.Runtime.InteropServices.TypeIdentifierAttribute("eee78583-fe22-11d0-8bef-0060081841de", "ACTIVEVOICEPROJECTLib._DirectSSEvents_AudioStopEventHandler")]
	public delegate void _DirectSSEvents_AudioStopEventHandler(
		[System.Runtime.InteropServices.InAttribute()] int hi,
		[System.Runtime.InteropServices.InAttribute()] int lo);
}
