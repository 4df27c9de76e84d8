namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// ApplicationEvents2_QuitEventHandler delegate
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents2_QuitEventHandler")]
    public delegate void ApplicationEvents2_QuitEventHandler();
}
