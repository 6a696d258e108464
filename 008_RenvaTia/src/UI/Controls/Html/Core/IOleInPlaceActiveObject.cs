/*
 * Declares the COM interface a host calls on an in-place active object to get its window, forward
 * keyboard accelerators, report frame and document window activation, resize borders and toggle
 * modeless dialogs. Every method returns its raw HRESULT as an int, so callers must check the
 * result themselves.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// IOleInPlaceActiveObject
    ///
    /// We explicitly declare PreserveSig for all APIs that return HRESULT, because otherwise the CLR throws the
    /// exception when the method returns.
    /// </summary>
    [ComImport, Guid("00000117-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IOleInPlaceActiveObject
    {
        /// <summary>
        /// GetWindow and ContextSensitiveHelp come first because COM interop does not inherit base
        /// interface slots, so the IOleWindow methods are redeclared here in their native order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int GetWindow(out nint phwnd);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ContextSensitiveHelp([In, MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int TranslateAccelerator([In, MarshalAs(UnmanagedType.LPStruct)] NativeMethods.NativeMessage lpmsg);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnFrameWindowActivate([In, MarshalAs(UnmanagedType.Bool)] bool fActivate);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int OnDocWindowActivate([In, MarshalAs(UnmanagedType.Bool)] bool fActivate);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ResizeBorder([In] NativeMethods.NativeRect prcBorder, [In] nint pUIWindow, [In, MarshalAs(UnmanagedType.Bool)] bool fFrameWindow);

        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int EnableModeless([In, MarshalAs(UnmanagedType.Bool)] bool fEnable);
    }
}
