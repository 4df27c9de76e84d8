/*
 * Declares five read-only properties of Word's Application COM interface: the open documents, the
 * active document, the selection, the system object and the undo record. The GUID ties the
 * interface to Word's Application interface, and each DispId gives the member's dispatch ID. The
 * getters have no managed body; the runtime forwards each call to the Word object, and the results
 * come back as COM interface pointers wrapped for .NET.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Application interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020970-0000-0000-C000-000000000046")]
    public interface Application
    {

        /// <summary>
        /// Documents property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        Documents Documents
        {
            // MarshalAs Interface: the getter returns a COM interface pointer that the runtime
            // wraps as Documents.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        /// <summary>
        /// ActiveDocument property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        Document ActiveDocument
        {
            // Word raises an error here when no document is open, and it reaches .NET as a
            // COMException.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// Selection property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        Selection Selection
        {
            // OversettRibbon reads Selection.Range and Selection.Paragraphs through this getter.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }

        /// <summary>
        /// System property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        System System
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
        }

        /// <summary>
        /// UndoRecord property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(496)]
        UndoRecord UndoRecord
        {
            // On Word's side, an UndoRecord groups several edits into one undo entry.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(496)]
            get;
        }
    }
}
