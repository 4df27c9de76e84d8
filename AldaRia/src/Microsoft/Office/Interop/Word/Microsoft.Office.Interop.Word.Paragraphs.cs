/*
 * Declares the COM view of Word's paragraph collection, reachable by count, first item, 1-based
 * index or enumeration.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Paragraphs interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020958-0000-0000-C000-000000000046")]
    public interface Paragraphs : global::System.Collections.IEnumerable
    {

        /// <summary>
        /// Count property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count
        {
            // Count is read live from Word, so it changes as paragraphs are added or deleted. It
            // is also the highest valid index for the indexer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// First property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        Paragraph First
        {
            // First returns the same paragraph as this[1].
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// Item property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Paragraph this[[global::System.Runtime.InteropServices.InAttribute()] int Index]
        {
            // Indexes are 1-based, as in Word's object model: this[1] is the first paragraph and
            // this[Count] the last. An index of 0 or above Count makes Word raise an error, which
            // surfaces as a COMException.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
}
