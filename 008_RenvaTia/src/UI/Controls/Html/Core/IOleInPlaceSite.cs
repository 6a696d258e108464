/*
 * Declares the COM interface a container implements so an embedded object can ask whether and
 * where to activate in place, report activation and deactivation, and notify the container of
 * scrolling and position changes. Methods are listed in native vtable order, starting with the two
 * IOleWindow methods, and every method uses PreserveSig so its HRESULT comes back as an int rather
 * than as an exception.
 */
using System.Runtime.InteropServices;
using Selteza.Shared.Win32;

#pragma warning disable SA1310 // Field names should not contain underscore

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// IOleInPlaceSite
    ///
    /// We explicitly declare PreserveSig for all APIs that return HRESULT, because
    /// otherwise the CLR throws the exception when the method returns.
    /// </summary>
    [ComImport, Guid("00000119-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IOleInPlaceSite
    {
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int GetWindow(out nint phwnd);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ContextSensitiveHelp([In, MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int CanInPlaceActivate();

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnInPlaceActivate();

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnUIActivate();

        /// <summary>
        /// The frame and document window interfaces and both rectangles are returned through out
        /// parameters, while lpFrameInfo is marked In and Out so the caller's structure is sent to
        /// the callee and its filled values are copied back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int GetWindowContext([MarshalAs(UnmanagedType.Interface)] out IOleInPlaceFrame ppFrame, [MarshalAs(UnmanagedType.Interface)] out IOleInPlaceUIWindow ppDoc, [MarshalAs(UnmanagedType.Struct)] out NativeMethods.NativeRect lprcPosRect, [MarshalAs(UnmanagedType.Struct)] out NativeMethods.NativeRect lprcClipRect, [In, Out] OleApi.OIFI lpFrameInfo);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int Scroll([In, MarshalAs(UnmanagedType.U4)] NativeMethods.ScrollExtent scrollExtent);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnUIDeactivate([In, MarshalAs(UnmanagedType.Bool)] bool fUndoable);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnInPlaceDeactivate();

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int DiscardUndoState();

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int DeactivateAndUndo();
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnPosRectChange([In] NativeMethods.NativeRect lprcPosRect);
    }
}
