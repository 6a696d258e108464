/*
 * Declares an internal COM interface, bound by fixed IID through ComImport, that lets a host take
 * over message boxes and help display for a hosted document.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lets a host display messages and help on behalf of a hosted document
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("C4D244B0-D43E-11CF-893B-00AA00BDCE1A")]
[ComVisible(true)]
internal interface IMessageDisplay
{
    /// <summary>
    /// Strings go as null-terminated UTF-16, and lpresult is a raw pointer that the callee writes
    /// the result through instead of returning it.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int ShowMessage(
        [In] IntPtr hwnd,
        [In] [MarshalAs(UnmanagedType.LPWStr)] string lpStrText,
        [In] [MarshalAs(UnmanagedType.LPWStr)] string lpstrCaption,
        [In] uint dwType,
        [In] [MarshalAs(UnmanagedType.LPWStr)] string lpStrHelpFile,
        [In] uint dwHelpContext,
        [Out] IntPtr lpresult);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int ShowHelp(
        [In] IntPtr hwnd,
        [In] [MarshalAs(UnmanagedType.LPWStr)] string lpHelpFile,
        [In] uint uCommand,
        [In] uint dwData,
        [In] GdiHelper.NativePoint ptMouse,
        [Out] [MarshalAs(UnmanagedType.IDispatch)] object pDispatchObjectHit);
}
