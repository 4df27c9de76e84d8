/*
 * Declares the Text property of Word's Replacement COM interface, the replacement part of a Find
 * operation. Its text is what each match is replaced with when Find.Execute runs with a replace
 * option.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// Replacement interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000209B1-0000-0000-C000-000000000046")]
    public interface Replacement
    {

        /// <summary>
        /// Text property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        string Text
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            // The setter passes the new text into Word as a BSTR; it takes effect on the next
            // replace.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            set;
        }
    }
}
