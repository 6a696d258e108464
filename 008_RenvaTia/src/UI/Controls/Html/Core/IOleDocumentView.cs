/*
 * Declares the COM interface through which a container drives a document view: giving it an
 * in-place site, setting its rectangles, showing and UI-activating it, saving or applying view
 * state through a stream, and cloning it. The interface is IUnknown-based, so each method takes a
 * vtable slot in declaration order, and that order must match the native layout or calls reach the
 * wrong method.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Selteza.Shared.Win32;

#pragma warning disable CS1591, SA1600, IDE1006

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// IOleDocumentView
    ///
    /// We explicitly declare PreserveSig for all APIs that return HRESULT, because otherwise the CLR throws the
    /// exception when the method returns.
    /// </summary>
    [Guid("B722BCC6-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IOleDocumentView
    {
        /// <summary>
        /// SetInPlaceSite, GetInPlaceSite and GetDocument lack PreserveSig, so a failing HRESULT
        /// from any of them surfaces as an exception, and each declared return value is the native
        /// out parameter.
        /// </summary>
        void SetInPlaceSite([In, MarshalAs(UnmanagedType.Interface)] IOleInPlaceSite pIPSite);
        [return: MarshalAs(UnmanagedType.Interface)]
        IOleInPlaceSite GetInPlaceSite();
        [return: MarshalAs(UnmanagedType.Interface)]
        object GetDocument();
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int SetRect([In] ref NativeMethods.NativeRect prcView);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int GetRect(out NativeMethods.NativeRect prcView);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int SetRectComplex([In] NativeMethods.NativeRect prcView, [In] NativeMethods.NativeRect prcHScroll, [In] NativeMethods.NativeRect prcVScroll, [In] NativeMethods.NativeRect prcSizeBox);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int Show([In, MarshalAs(UnmanagedType.Bool)] bool fShow);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int UIActivate([In, MarshalAs(UnmanagedType.Bool)] bool fUIActivate);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int Open();
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int Close([In, MarshalAs(UnmanagedType.U4)] int dwReserved);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int SaveViewState([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int ApplyViewState([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// ppViewNew is marshaled as an array, so a caller can pass a one-element array to receive
        /// the cloned view.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)] [PreserveSig]
        int Clone([In, MarshalAs(UnmanagedType.Interface)] IOleInPlaceSite pIPSiteNew, [Out, MarshalAs(UnmanagedType.LPArray)] IOleDocumentView[] ppViewNew);
    }
}
