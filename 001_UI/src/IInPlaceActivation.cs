/*
 * Declares the COM site interface an object activated in place calls on its container, bound by
 * fixed IID through ComImport. The methods cover the whole lifecycle: asking whether activation
 * may happen, reporting activation and UI activation, fetching frame and document hosts with
 * rectangles, scrolling, position changes, undo handling and deactivation. Every method keeps
 * PreserveSig and returns its status as an int. CLSCompliant(false) is needed because uint appears
 * in a signature.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Site interface used by an object that is activated in place
/// </summary>
[ComImport]
[CLSCompliant(false)]
[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("9C2CAD80-3424-11CF-B670-00AA004CD6D8")]
public interface IInPlaceActivation
{
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetWindow(out IntPtr phwnd);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int ContextSensitiveHelp([In] [MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int CanInPlaceActivate();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnInPlaceActivate();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnUIActivate();

    /// <summary>
    /// Two interface pointers and two rectangles come back as out values, while FrameInfo is In and
    /// Out, so the caller's object is marshaled both ways and may be filled in by the callee.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetWindowContext(
        [MarshalAs(UnmanagedType.Interface)] out IFrameHost ppFrame,
        [MarshalAs(UnmanagedType.Interface)] out IBorderHost ppDoc,
        [MarshalAs(UnmanagedType.Struct)] out GdiHelper.ScreenRect lprcPosRect,
        [MarshalAs(UnmanagedType.Struct)] out GdiHelper.ScreenRect lprcClipRect,
        [In] [Out] GdiHelper.FrameInfo lpFrameInfo);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int Scroll([In] [MarshalAs(UnmanagedType.Struct)] GdiHelper.ScrollExtent scrollExtent);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnUIDeactivate([In] [MarshalAs(UnmanagedType.Bool)] bool fUndoable);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnInPlaceDeactivate();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int DiscardUndoState();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int DeactivateAndUndo();

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnPosRectChange([In] GdiHelper.ScreenRect lprcPosRect);

    /// <summary>
    /// pfNoRedraw is marshaled as a four-byte Win32 BOOL and dwFlags as an unsigned 32-bit value.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnInPlaceActivateEx([MarshalAs(UnmanagedType.Bool)] out bool pfNoRedraw, [In] [MarshalAs(UnmanagedType.U4)] uint dwFlags);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int OnInPlaceDeactivateEx([In] [MarshalAs(UnmanagedType.Bool)] bool fNoRedraw);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int RequestUIActivate();
}
