namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// ApplicationEvents2_DocumentChangeEventHandler delegate
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents2_DocumentChangeEventHandler")]
    public delegate void ApplicationEvents2_DocumentChangeEventHandler();
}
