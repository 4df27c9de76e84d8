namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// ApplicationEvents2_StartupEventHandler delegate
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents2_StartupEventHandler")]
    public delegate void ApplicationEvents2_StartupEventHandler();
}
