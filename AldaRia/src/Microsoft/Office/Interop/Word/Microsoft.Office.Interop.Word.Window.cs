namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Window interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020962-0000-0000-C000-000000000046")]
    public interface Window
    {
    }
}
