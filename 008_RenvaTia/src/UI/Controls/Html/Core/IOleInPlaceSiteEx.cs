using System;
using System.Runtime.InteropServices;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls.Html.Core
{
    /// <summary>
    /// The IOleInPlaceSitEx interface is an advanced interface that an in-place site can implement to improve performance
    /// and functionality.
    /// </summary>
    [ComImport]
    [CLSCompliant(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9C2CAD80-3424-11CF-B670-00AA004CD6D8")]
    [ComVisible(true)]
    public interface IOleInPlaceSiteEx
    {
        /// <summary>
        /// Provides a pointer to one of the site's windows. Added to support IOleInPlaceActiveObject::ResizeBorder.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindow(out IntPtr phwnd);
        
        /// <summary>
        /// Enters and leaves context-sensitive Help mode. Added to support IOleInPlaceActiveObject::ResizeBorder.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int ContextSensitiveHelp(
            [In, MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

        /// <summary>
        /// Determines whether the in-place object can be activated.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int CanInPlaceActivate();

        /// <summary>
        /// Notifies an in-place site that an object is being activated in place.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnInPlaceActivate();

        /// <summary>
        /// Notifies in-place site that in-place object wants to add user-interface.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnUIActivate();
        
        /// <summary>
        /// Obtains the containing window object, document object, 
        /// position in client coordinates, and clip rectangle.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindowContext(
            [MarshalAs(UnmanagedType.Interface)] out IOleInPlaceFrame ppFrame,
            [MarshalAs(UnmanagedType.Interface)] out IOleInPlaceUIWindow ppDoc,
            [MarshalAs(UnmanagedType.Struct)] out NativeMethods.NativeRect lprcPosRect,
            [MarshalAs(UnmanagedType.Struct)] out NativeMethods.NativeRect lprcClipRect,
            [In, Out] OleApi.OIFI lpFrameInfo);

        /// <summary>
        /// Scrolls the in-place object's view by the specified number of pixels.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]      
        int Scroll(
            [In, MarshalAs(UnmanagedType.Struct)] NativeMethods.ScrollExtent scrollExtent);

        /// <summary>
        /// Notifies an in-place site that UI is being deactivated.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnUIDeactivate(
            [In, MarshalAs(UnmanagedType.Bool)] bool fUndoable);

        /// <summary>
        /// Notifies an object that it is no longer active in place.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnInPlaceDeactivate();

        /// <summary>
        /// Discards any undo state associated with the site and prevents undo until the object is reactivated.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int DiscardUndoState();

        /// <summary>
        /// Deactivates the site and discards previously saved undo state.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int DeactivateAndUndo();

        /// <summary>
        /// In-place object uses this method to inform its in-place site that the object has changed the size of its display.
        /// The in-place site must call SetObjectRects on the object normally.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnPosRectChange(
            [In] NativeMethods.NativeRect lprcPosRect);

        /*** IOleInPlaceSiteEx: new methods for this interface ***/

        /// <summary>
        /// Activates an object in place for display without forcing a repaint.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnInPlaceActivateEx(
            [MarshalAs(UnmanagedType.Bool)] out bool pfNoRedraw,
            [In, MarshalAs(UnmanagedType.U4)] uint dwFlags);

        /// <summary>
        /// Deactivates an object in place and undoes the previous activation.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnInPlaceDeactivateEx(
            [In, MarshalAs(UnmanagedType.Bool)] bool fNoRedraw);

        /// <summary>
        /// Indicates that the site should set the focus back to the in-place object
        /// . The site will typically call IOleInPlaceObject::UIDeactivate.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int RequestUIActivate();
    }
}
