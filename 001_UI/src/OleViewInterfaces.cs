/*
 * Declares the OLE in-place activation and document-view COM interfaces, using GdiHelper's
 * structures for rectangles, messages and menu widths. The Guid attributes are the interfaces'
 * IIDs, so casting a COM object to one of these types queries for that interface. Methods marked
 * PreserveSig return the raw HRESULT as an int, and callers must check it themselves. Methods
 * without it throw on a failure HRESULT and hand back the native out parameter as their return
 * value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

// The OLE in-place activation interfaces that IBorderHost, IInPlaceActivation and IViewActivator
// name. The methods are declared in vtable order.

/// <summary>
/// IOleInPlaceFrame: the frame window of an object activated in place
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00000116-0000-0000-C000-000000000046")]
[ComVisible(true)]
public interface IFrameHost
{
    /// <summary>
    /// GetWindow and ContextSensitiveHelp come first because both interfaces derive from
    /// IOleWindow, and their vtable slots must lead.
    /// </summary>
    [PreserveSig]
    int GetWindow(out IntPtr phwnd);

    [PreserveSig]
    int ContextSensitiveHelp([In] [MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

    [PreserveSig]
    int GetBorder(out GdiHelper.ScreenRect lprectBorder);

    [PreserveSig]
    int RequestBorderSpace([In] GdiHelper.ScreenRect pborderwidths);

    [PreserveSig]
    int SetBorderSpace([In] GdiHelper.ScreenRect pborderwidths);

    [PreserveSig]
    int SetActiveObject([In] [MarshalAs(UnmanagedType.Interface)] IActiveObject pActiveObject, [In] [MarshalAs(UnmanagedType.LPWStr)] string pszObjName);

    /// <summary>
    /// MenuGroupWidths is a class marked In and Out, so the widths the callee fills in are copied
    /// back to the caller's object.
    /// </summary>
    [PreserveSig]
    int InsertMenus([In] IntPtr hmenuShared, [In] [Out] GdiHelper.MenuGroupWidths lpMenuWidths);

    [PreserveSig]
    int SetMenu([In] IntPtr hmenuShared, [In] IntPtr holemenu, [In] IntPtr hwndActiveObject);

    [PreserveSig]
    int RemoveMenus([In] IntPtr hmenuShared);

    [PreserveSig]
    int SetStatusText([In] [MarshalAs(UnmanagedType.LPWStr)] string pszStatusText);

    [PreserveSig]
    int EnableModeless([In] [MarshalAs(UnmanagedType.Bool)] bool fEnable);

    [PreserveSig]
    int TranslateAccelerator([In] [MarshalAs(UnmanagedType.LPStruct)] GdiHelper.NativeMessage lpmsg, [In] [MarshalAs(UnmanagedType.U2)] short wID);
}

/// <summary>
/// IOleInPlaceActiveObject: the object activated in place, as its frame talks to it
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("00000117-0000-0000-C000-000000000046")]
[ComVisible(true)]
public interface IActiveObject
{
    /// <summary>
    /// The first two methods repeat the IOleWindow members so the slots after them line up.
    /// </summary>
    [PreserveSig]
    int GetWindow(out IntPtr phwnd);

    [PreserveSig]
    int ContextSensitiveHelp([In] [MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

    [PreserveSig]
    int TranslateAccelerator([In] [MarshalAs(UnmanagedType.LPStruct)] GdiHelper.NativeMessage lpmsg);

    [PreserveSig]
    int OnFrameWindowActivate([In] [MarshalAs(UnmanagedType.Bool)] bool fActivate);

    [PreserveSig]
    int OnDocWindowActivate([In] [MarshalAs(UnmanagedType.Bool)] bool fActivate);

    /// <summary>
    /// The border host is passed as a COM interface, so the object can ask that window for border
    /// space.
    /// </summary>
    [PreserveSig]
    int ResizeBorder([In] GdiHelper.ScreenRect prcBorder, [In] [MarshalAs(UnmanagedType.Interface)] IBorderHost pUIWindow, [In] [MarshalAs(UnmanagedType.Bool)] bool fFrameWindow);

    [PreserveSig]
    int EnableModeless([In] [MarshalAs(UnmanagedType.Bool)] bool fEnable);
}

/// <summary>
/// IOleDocumentView: a view of a document object
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("B722BCC6-4E68-101B-A2BC-00AA00404770")]
[ComVisible(true)]
public interface IViewTarget
{
    /// <summary>
    /// Without PreserveSig these three methods throw a COMException on a failing HRESULT, and
    /// GetInPlaceSite and GetDocument return the native out value.
    /// </summary>
    void SetInPlaceSite([In] [MarshalAs(UnmanagedType.Interface)] IInPlaceActivation pIPSite);

    [return: MarshalAs(UnmanagedType.Interface)]
    IInPlaceActivation GetInPlaceSite();

    [return: MarshalAs(UnmanagedType.Interface)]
    object GetDocument();

    [PreserveSig]
    int SetRect([In] ref GdiHelper.ScreenRect prcView);

    [PreserveSig]
    int GetRect(out GdiHelper.ScreenRect prcView);

    /// <summary>
    /// The four rectangles are the view, the horizontal and vertical scroll bars and the size box,
    /// in that order.
    /// </summary>
    [PreserveSig]
    int SetRectComplex([In] GdiHelper.ScreenRect prcView, [In] GdiHelper.ScreenRect prcHScroll, [In] GdiHelper.ScreenRect prcVScroll, [In] GdiHelper.ScreenRect prcSizeBox);

    [PreserveSig]
    int Show([In] [MarshalAs(UnmanagedType.Bool)] bool fShow);

    [PreserveSig]
    int UIActivate([In] [MarshalAs(UnmanagedType.Bool)] bool fUIActivate);

    [PreserveSig]
    int Open();

    [PreserveSig]
    int CloseView([In] [MarshalAs(UnmanagedType.U4)] int dwReserved);

    [PreserveSig]
    int SaveViewState([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

    [PreserveSig]
    int ApplyViewState([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// The new view comes back through the array, so callers pass an array of at least one element
    /// and read element 0.
    /// </summary>
    [PreserveSig]
    int Clone([In] [MarshalAs(UnmanagedType.Interface)] IInPlaceActivation pIPSiteNew, [Out] [MarshalAs(UnmanagedType.LPArray)] IViewTarget[] ppViewNew);
}
