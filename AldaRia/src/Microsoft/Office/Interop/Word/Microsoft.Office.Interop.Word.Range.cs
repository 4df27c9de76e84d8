/*
 * Declares selected members of Word's Range COM interface: its text, its character positions, its
 * words, hyperlinks, a duplicate, its Find object and copying to the clipboard. A Range is a span
 * of the document between the Start and End character positions. When the two are equal the span
 * is empty, which is how OversettRibbon tells a bare cursor from a selection. Getters marked
 * Interface return further COM objects, and BStr members pass text as COM strings.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Range interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0002095E-0000-0000-C000-000000000046")]
    public interface Range
    {

        /// <summary>
        /// Text property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        string Text
        {
            // Text reads the span's characters; Word includes the paragraph mark when the range
            // covers a whole paragraph, as Paragraphs[1].Range does.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            // Setting Text replaces the whole span in the document, and the range then covers the
            // new text.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            set;
        }

        /// <summary>
        /// Start property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        int Start
        {
            // Start and End are zero-based character positions; for a cursor with nothing
            // selected, Start equals End.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            // Setting Start moves the beginning of the span; End has only a getter here.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }

        /// <summary>
        /// End property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        int End
        {
            // End is one past the last character, so End minus Start is the span's length: Start
            // 10 and End 15 give five characters.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }

        /// <summary>
        /// Words property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        Words Words
        {
            // Words is the collection of word ranges in the span; Word counts trailing spaces into
            // a word and punctuation as words of its own.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(51)]
            get;
        }

        /// <summary>
        /// Hyperlinks property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(156)]
        Hyperlinks Hyperlinks
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(156)]
            get;
        }

        /// <summary>
        /// Duplicate property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        Range Duplicate
        {
            // Duplicate returns a new Range over the same span, so its Start can be changed
            // without moving this range.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        /// <summary>
        /// Find property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(262)]
        Find Find
        {
            // Find searches within this range; a successful Execute on it moves the range to the
            // match.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(262)]
            get;
        }

        /// <summary>
        /// Copy method
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        void Copy();
    }
}
