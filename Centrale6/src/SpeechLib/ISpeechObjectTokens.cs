namespace SpeechLib
{
	using System.Reflection;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface declaration from COM interface 'ISpeechObjectTokens'.
	///
	/// Enumerates a list of SAPI tokens.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("9285B776-2E7B-4BC0-B53E-580EB6FA967F")]
	[System.Reflection.DefaultMemberAttribute("Item")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	public interface ISpeechObjectTokens : System.Collections.IEnumerable
	{
		/// <summary>
		/// Returns a count of the tokens.
		///
		/// IDL:
		/// virtual /* [id][propget] */ HRESULT STDMETHODCALLTYPE get_Count(
		/// /* [retval][out] */ long *Count);
		/// </summary>
		int Count
		{
			// DispId 1 selects the COM Count property.
			[System.Runtime.InteropServices.DispIdAttribute(1)]
			get;
		}

		/// <summary>
		/// Returns the token at the given index in the collections.
		///
		/// IDL:
		/// virtual /* [id] */ HRESULT STDMETHODCALLTYPE Item(
		/// /* [in] */ long Index,
		/// /* [retval][out] */ ISpeechObjectToken **Token);
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		SpeechLib.SpObjectToken Item(
			[System.Runtime.InteropServices.InAttribute()] int Index);

		/// <summary>
		/// Mapping for Enumerator property.
		///
		/// IDL: MACRO( DISPID_NEWENUM ) virtual /* [enumtype][restricted][id] */ HRESULT STDMETHODCALLTYPE get__NewEnum(
		/// /* [retval][out] */ IUnknown **Enumerator);
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
