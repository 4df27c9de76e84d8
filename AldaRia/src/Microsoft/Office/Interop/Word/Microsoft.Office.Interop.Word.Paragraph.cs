/*
 * Declares the COM view of a single Word paragraph, exposing the text it spans as a Range.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Paragraph interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020957-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMemberAttribute("Range")]
    public interface Paragraph
    {

        /// <summary>
        /// Range property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Range Range
        {
            // DispId 0 together with DefaultMember("Range") makes Range the default member, so a
            // late-bound caller reading the paragraph's value receives this Range.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
}
