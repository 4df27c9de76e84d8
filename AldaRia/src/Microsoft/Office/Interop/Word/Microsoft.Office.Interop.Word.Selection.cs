/*
 * Declares two properties of Word's Selection COM interface: the selected span as a Range and the
 * paragraphs it touches. OversettRibbon uses both, taking Paragraphs[1], the first paragraph, when
 * the selection is empty.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Selection interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020975-0000-0000-C000-000000000046")]
    public interface Selection
    {

        /// <summary>
        /// Range property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(400)]
        Range Range
        {
            // Range returns a Range over the selection; for a bare cursor its Start equals its
            // End.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(400)]
            get;
        }

        /// <summary>
        /// Paragraphs property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        Paragraphs Paragraphs
        {
            // Paragraphs is indexed from 1 in Word, so Paragraphs[1] is the first paragraph the
            // selection touches, even when the selection is only a cursor.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(59)]
            get;
        }
    }
}
