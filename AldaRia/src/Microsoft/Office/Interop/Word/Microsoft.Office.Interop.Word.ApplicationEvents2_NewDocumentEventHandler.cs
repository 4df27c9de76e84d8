namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// ApplicationEvents2_NewDocumentEventHandler delegate
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents2_NewDocumentEventHandler")]
    public delegate void ApplicationEvents2_NewDocumentEventHandler([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc
    );
}
