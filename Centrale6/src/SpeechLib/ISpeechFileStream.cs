namespace SpeechLib
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface declaration from COM interface 'ISpeechFileStream'.
	///
	/// Provides access to file based audio streams
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("AF67F125-AB39-4E93-B4A2-CC2E66E182A7")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	public interface ISpeechFileStream : ISpeechBaseStream
	{
		/// <summary>
		/// Returns or sets the speech audio format.
		///
		/// IDL:
		/// virtual /* [id][propget] */ HRESULT STDMETHODCALLTYPE get_Format(
		/// /* [retval][out] */ ISpeechAudioFormat * *ppFormat);
		///
		/// virtual /* [id][propputref] */ HRESULT STDMETHODCALLTYPE putref_Format(
		/// /* [in] */ ISpeechAudioFormat *ppFormat);
		/// </summary>
		SpeechLib.SpAudioFormat Format
		{
			// The getter and setter share DispId 1 because they are the get and put halves of the
			// same COM property.
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			[param: System.Runtime.InteropServices.InAttribute()]
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Opens a stream.
		///
		/// IDL:
		/// virtual /* [id] */ HRESULT STDMETHODCALLTYPE Open(
		/// /* [in] */ BSTR FileName,
		/// /* [defaultvalue][in] */ SpeechStreamFileMode FileMode = SSFMOpenForRead,
		/// /* [defaultvalue][in] */ VARIANT_BOOL DoEvents = VARIANT_FALSE);
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		void Open(
			[System.Runtime.InteropServices.InAttribute()]
			[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string FileName,
			[System.Runtime.InteropServices.InAttribute()] SpeechLib.SpeechStreamFileMode FileMode = SpeechStreamFileMode.SSFMOpenForRead,
			[System.Runtime.InteropServices.InAttribute()] bool DoEvents = false
		);

		/// <summary>
		/// Closes the stream.
		///
		/// IDL:
		/// virtual /* [id] */ HRESULT STDMETHODCALLTYPE Close(void);
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		void Close();
	}
}
