using System.Runtime.InteropServices;

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// IOleDropTarget
    ///
    /// We explicitly declare PreserveSig for all APIs that return HRESULT, because otherwise the CLR throws the
    /// exception when the method returns.
    /// </summary>
    [ComImport, Guid("00000122-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IOleDropTarget
    {
        /// <summary>
        /// The drop target receives the data object as a raw pointer, so the implementer manages
        /// its reference count.
        /// </summary>
        [PreserveSig]
        int OleDragEnter(
            nint pDataObj,
            [In, MarshalAs(UnmanagedType.U4)] int grfKeyState,
            [In, MarshalAs(UnmanagedType.U8)] long pt,
            [In, Out] ref int pdwEffect);

        [PreserveSig]
        int OleDragOver(
            [In, MarshalAs(UnmanagedType.U4)] int grfKeyState,
            [In, MarshalAs(UnmanagedType.U8)] long pt,
            [In, Out] ref int pdwEffect);

        [PreserveSig]
        int OleDragLeave();
        
        [PreserveSig]
        int OleDrop(
            nint pDataObj,
            [In, MarshalAs(UnmanagedType.U4)] int grfKeyState,
            [In, MarshalAs(UnmanagedType.U8)] long pt,
            [In, Out] ref int pdwEffect);
    }
}
