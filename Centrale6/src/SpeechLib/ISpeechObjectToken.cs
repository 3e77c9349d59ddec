namespace SpeechLib
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface declaration from COM interface 'ISpeechObjectToken'.
	///
	/// Manages an SAPI token.
	///
	/// This is a default interface of class 'SpObjectTokenClass'.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("C74A3ADC-B727-4500-A84A-B526721C8B8C")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	public interface ISpeechObjectToken
	{
		/// <summary>
		/// Returns the token Description.
		///
		/// IDL:
		/// virtual /* [helpstring][id] */ HRESULT STDMETHODCALLTYPE GetDescription(
		/// /* [defaultvalue][in] */ long Locale,
		/// /* [retval][out] */ BSTR *Description);
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetDescription(
			[System.Runtime.InteropServices.InAttribute()] int Locale = 0
		);
	}
}
