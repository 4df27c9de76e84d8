/*
 * Declares a COM-imported collection interface with two members: a read-only Count and an indexer
 * that returns each item as a Range. The indexer has dispatch id 0, the default member, so a call
 * such as words[2] reaches the COM object's default property. Callers read Count first and then
 * index within it.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Words interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020941-0000-0000-C000-000000000046")]
    public interface Words
    {

        /// <summary>
        /// Count property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count
        {
            // Only a getter is declared, so the count cannot be set. With the indexer counting
            // from 1, Count bounds the valid indices: when Count is 3, indices 1, 2 and 3 are
            // valid.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// Item method
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        Range this[[global::System.Runtime.InteropServices.InAttribute()] int Index]
        {
            // Word numbers words from 1, not 0.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
}
