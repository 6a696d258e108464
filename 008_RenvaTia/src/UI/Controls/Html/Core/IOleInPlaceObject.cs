using System.Runtime.InteropServices;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// IOleInPlaceObject
    ///
    /// We explicitly declare PreserveSig for all APIs that return HRESULT, because otherwise the CLR throws the
    /// exception when the method returns.
    /// </summary>
    [ComImport, Guid("00000113-0000-0000-C000-000000000046"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceObject
    {
        /// <summary>
        /// InterfaceType is set to IUnknown-only, so no dispatch slots are inserted;
        /// slot order still has to match the native table.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int GetWindow(out nint phwnd);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ContextSensitiveHelp([In, MarshalAs(UnmanagedType.Bool)] bool fEnterMode);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT here is raised as an exception, so callers need a
        /// try block.
        /// </summary>
        void InPlaceDeactivate();
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int UIDeactivate();
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int SetObjectRects([In] NativeMethods.NativeRect lprcPosRect, [In] NativeMethods.NativeRect lprcClipRect);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ReactivateAndUndo(); 
    }
}
