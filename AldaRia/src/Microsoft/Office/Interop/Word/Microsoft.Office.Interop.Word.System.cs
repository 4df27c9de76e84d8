/*
 * Declares a COM-imported interface with one read-write property, Cursor, which gets and sets the
 * pointer shape as a WdCursorType value through dispatch id 15.
 */
namespace Microsoft.Office.Interop.Word
{

    /// <summary>
    /// System interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020935-0000-0000-C000-000000000046")]
    public interface System
    {

        /// <summary>
        /// Cursor property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        WdCursorType Cursor
        {
            // Both accessors share dispatch id 15, and neither has a managed body: the runtime
            // carries each call through COM interop.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            // The value is marshalled one way only, from the caller into the COM object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            set;
        }
    }
}
