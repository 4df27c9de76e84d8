/*
 * Declares three COM interfaces for taking part in the Office ribbon. ComImport binds each one to
 * its Office GUID, so calls go through COM and not through managed code. GetCustomUI takes a
 * ribbon identifier and returns a string, InvalidateControl takes a control identifier and returns
 * nothing, and IRibbonControl exposes only a read-only Id. Every string crosses the boundary as a
 * BStr. Each member is matched to its Office counterpart by its DispId, so changing a DispId or a
 * GUID breaks that match.
 */
namespace Microsoft.Office.Core
{

    /// <summary>
    /// IRibbonExtensibility interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
    {

        /// <summary>
        /// GetCustomUI method
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string GetCustomUI([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RibbonID);
    }

    /// <summary>
    /// IRibbonUI interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000C03A7-0000-0000-C000-000000000046")]
    public interface IRibbonUI
    {

        /// <summary>
        /// InvalidateControl method
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void InvalidateControl([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ControlID);
    }

    /// <summary>
    /// IRibbonControl interface
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000C0395-0000-0000-C000-000000000046")]
    public interface IRibbonControl
    {

        /// <summary>
        /// Id property
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string Id
        {
            // The Id comes back through COM as a BStr on each read. That is the same string form
            // InvalidateControl takes for its ControlID, so an Id read here can be passed to it as
            // it stands.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
    }
}
