/*
 * Declares three properties of Word's Document COM interface: the full path, the file name and
 * whether revisions are tracked. As with the other Word interfaces here, the GUID and the DispIds
 * bind the declarations to Word's object, and the accessors have no managed body.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Document interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0002096B-0000-0000-C000-000000000046")]
    public interface Document
    {

        /// <summary>
        /// FullName property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        string FullName
        {
            // BStr: the string crosses as a COM BSTR and is copied into a .NET string. FullName
            // includes the folder; for an unsaved document it is just the name.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// Name property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }

        /// <summary>
        /// TrackRevisions property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        bool TrackRevisions
        {
            // TrackRevisions can be read and written; setting it switches change tracking on or
            // off in the document.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
            // InAttribute: the new value is passed only into Word.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            set;
        }
    }
}
