/*
 * Declares the COM view of Word's hyperlink collection, enumerable through IEnumerable, with Count
 * read from the live Word object.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Hyperlinks interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0002099C-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public interface Hyperlinks : global::System.Collections.IEnumerable
    {

        /// <summary>
        /// Count property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count
        {
            // Count is read fresh from Word on each call, so it reflects hyperlinks added or
            // removed since the last read; 0 means there are none.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
    }
}
