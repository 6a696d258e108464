/*
 * Declares a COM interface, bound by a fixed IID through ComImport, through which an object
 * activated in place asks its container for a window handle, reads the border rectangle, asks for
 * and sets border space, and names the active object. Every method keeps PreserveSig, so status
 * codes come back as int and do not become exceptions.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Negotiates border space for an object activated in place
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00000115-0000-0000-C000-000000000046")]
[ComVisible(true)]
public interface IBorderHost
{
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetWindow(out IntPtr phwnd);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int ContextSensitiveHelp([In] [MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

    /// <summary>
    /// The rectangle is an out parameter filled by the implementer; check the returned int before
    /// trusting it.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int GetBorder(out GdiHelper.ScreenRect lprectBorder);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int RequestBorderSpace([In] GdiHelper.ScreenRect pborderwidths);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int SetBorderSpace([In] GdiHelper.ScreenRect pborderwidths);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int SetActiveObject([In] [MarshalAs(UnmanagedType.Interface)] IActiveObject pActiveObject, [In] [MarshalAs(UnmanagedType.LPWStr)] string pszObjName);
}
