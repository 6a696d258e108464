using System;
using System.Runtime.InteropServices;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// The IOleInPlaceFrame interface provides access to the top-level window of the container application, and to
    /// its frame menu. It also provides access to the accelerator table, which may require accelerator translation
    /// if called from the inactive object-rather than just dispatching the message.
    /// </summary>
    [ComImport,
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    Guid("00000116-0000-0000-C000-000000000046"),
    ComVisible(true)]
    public interface IOleInPlaceFrame
    {
        /// <summary>
        /// Provides a pointer to the container application top-level window associated with the visual object to which
        /// the in-place object user interface is active.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindow(out IntPtr phwnd);
                
        /// <summary>
        /// Enters into, or exits from, context-sensitive help mode.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int ContextSensitiveHelp(
            [In, MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

        /// <summary>
        /// Retrieves the outermost rectangle in which it is possible to display representations of the visual object.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetBorder(
            out NativeMethods.NativeRect lprectBorder);

        /// <summary>
        /// Requests an amount of space in the border of the container application's top-level frame in which to display
        /// representations of the visual object. Space is requested as a rectangle structure
        /// and is consistent with the frame's thickness.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int RequestBorderSpace(
            [In]    NativeMethods.NativeRect pborderwidths);

        /// <summary>
        /// Provides a pointer to an implementation of SetBorderSpace of the IOleInPlaceUIWindow interface in the tool.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetBorderSpace(
            [In] NativeMethods.NativeRect pborderwidths);

        /// <summary>
        /// Activates the in-place active visual object's user interface (UI).
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetActiveObject(
            [In, MarshalAs(UnmanagedType.Interface)]    IOleInPlaceActiveObject pActiveObject,
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszObjName);
    
		/// <summary>
        /// Inserts the frame-level menu group of the in-place object's menu in the composite menu.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int InsertMenus(
            [In]   IntPtr hmenuShared,
            [In, Out]   OleApi.OleMenuGroupWidths lpMenuWidths);

        /// <summary>
        /// Installs the composite menu in the window frame containing the tool. 
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetMenu(
            [In]    IntPtr hmenuShared,
            [In]    IntPtr holemenu,
            [In]    IntPtr hwndActiveObject);
        
        /// <summary>
        /// Removes the container's frame-level menu elements and the active in-place object's frame-level
        /// menu elements from the in-place container's window menu.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int RemoveMenus(
            [In]    IntPtr hmenuShared);

        /// <summary>
        /// Sets and displays status text about the in-place object in the container's frame window status line.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetStatusText(
            [In, MarshalAs(UnmanagedType.LPWStr)]   string pszStatusText);

        /// <summary>
        /// Enables or disables a modeless dialog box.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int EnableModeless(
            [In, MarshalAs(UnmanagedType.Bool)] bool fEnable);

        /// <summary>
        /// Translates accelerator keystrokes intended for the container's frame while an in-place object is active.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int TranslateAccelerator(
            [In, MarshalAs(UnmanagedType.LPStruct)]   NativeMethods.NativeMessage lpmsg,
            [In, MarshalAs(UnmanagedType.U2)] short wID);
    }
}
