/// <summary>
/// Declares managed views of COM interfaces for OLE embedding and in-place activation: a client
/// site, a container, a document-host UI handler, an in-place frame and two in-place site
/// interfaces. Each is IUnknown-based, so the runtime maps its methods to vtable slots in
/// declaration order right after QueryInterface, AddRef and Release; reordering, adding or removing
/// a member shifts every later slot. Every method is PreserveSig and returns its HRESULT as an int,
/// so the caller must check it: 0 is S_OK, and any negative value is a failure that raises no
/// exception.
/// </summary>
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.Guid("00000118-0000-0000-C000-000000000046")]
interface IOleClientSite {
    
    /// <summary>
    /// With the three IUnknown slots ahead of it, SaveObject occupies vtable slot 3 counting from
    /// 0, and each following member takes the next slot.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int SaveObject();
    
    /// <summary>
    /// Both uint arguments cross as unsigned 32-bit values; the moniker comes back through the out
    /// parameter as a COM interface pointer wrapped for managed use.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetMoniker([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] uint dwAssign, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] uint dwWhichMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out System.Runtime.InteropServices.ComTypes.IMoniker ppmk);
    
    /// <summary>
    /// With no MarshalAs, the out parameter uses default interface marshaling and yields an
    /// IOleContainer reference.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetContainer(out IOleContainer ppContainer);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ShowObject();
    
    /// <summary>
    /// UnmanagedType.Bool marshals the flag as a 4-byte Win32 BOOL: 0 is false and any nonzero
    /// value arrives as true.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnShowWindow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fShow);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int RequestNewObjectLayout();
}

/// <summary>
/// Like the client site above, it has no ComImport, so the runtime treats it as a managed interface
/// that ComVisible lets a managed implementing class expose to COM; CLSCompliant(false) marks it
/// non-compliant because EnumObjects takes a uint.
/// </summary>
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.Guid("0000011B-0000-0000-C000-000000000046")]
[System.CLSCompliant(false)]
public interface IOleContainer {
    
    /// <summary>
    /// The display name crosses as a null-terminated UTF-16 string; pchEaten and ppmkOut are Out
    /// arrays the caller allocates and the marshaler copies back into after the call, so results
    /// arrive in their elements rather than through out parameters.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ParseDisplayName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] object pbc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszDisplayName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] pchEaten, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] object[] ppmkOut);
    
    /// <summary>
    /// grfFlags crosses as an unsigned 32-bit value; ppenum is an Out array like pchEaten above, so
    /// results arrive in its elements.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int EnumObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] uint grfFlags, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] object[] ppenum);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int LockContainer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fLock);
}

/// <summary>
/// ComImport marks this as the definition of an existing COM interface whose IID is the Guid, so
/// the runtime uses that IID when querying for it; the interface is internal, so the uint in
/// GetOptionKeyPath needs no CLSCompliant mark.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.Guid("BD3F23C0-D43E-11CF-893B-00AA00BDCE1A")]
interface IDocHostUIHandler {
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetHostInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] NativeMethods.DOCHOSTUIINFO info);
    
    /// <summary>
    /// dwID is marshaled as a signed 32-bit value; the four other arguments arrive as interface
    /// pointers of their declared types.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ShowUI([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int dwID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleInPlaceActiveObject activeObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleCommandTarget commandTarget, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleInPlaceFrame frame, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleInPlaceUIWindow doc);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int HideUI();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int UpdateUI();
    
    /// <summary>
    /// fEnable, like every bool parameter in these interfaces, crosses as a 4-byte BOOL.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int EnableModeless([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fEnable);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnDocWindowActivate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fActivate);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnFrameWindowActivate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fActivate);
    
    /// <summary>
    /// The key path comes back as a raw IntPtr rather than a string, so the marshaler neither
    /// converts nor frees it; reading it as text and releasing it are left to the code on each
    /// side.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetOptionKeyPath(out System.IntPtr pbstrKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] uint dw);
    
    /// <summary>
    /// pDropTarget comes in and a possibly different drop target goes out through ppDropTarget,
    /// both as IOleDropTarget interface pointers.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetDropTarget([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleDropTarget pDropTarget, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IOleDropTarget ppDropTarget);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetExternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppDispatch);
    
    /// <summary>
    /// dwTranslate is an int marshaled as U4: the same 32 bits cross unchanged, so a flag value
    /// above 2147483647 reads as negative in managed code. Both URLs are null-terminated UTF-16
    /// strings, and the out string's native buffer is allocated and freed with the COM task
    /// allocator.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int TranslateUrl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] int dwTranslate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strURLIn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string pstrURLOut);
    
    /// <summary>
    /// Takes one IOleDataObject and hands one back through ppDORet, both as interface pointers.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int FilterDataObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleDataObject pDO, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IOleDataObject ppDORet);
}

/// <summary>
/// GetWindow and ContextSensitiveHelp open this interface, as they do both in-place site interfaces
/// below; the runtime does not fold a base interface's methods into a derived COM interface's
/// vtable, so shared methods must be declared again in each.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.Guid("00000116-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
public interface IOleInPlaceFrame {
    
    /// <summary>
    /// The window handle comes back as a raw IntPtr that the marshaler passes through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetWindow(out System.IntPtr phwnd);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ContextSensitiveHelp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fEnterMode);

    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int SetActiveObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IOleInPlaceActiveObject pActiveObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszObjName);

    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int InsertMenus([System.Runtime.InteropServices.In()] System.IntPtr hmenuShared, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] NativeMethods.OLEMENUGROUPWIDTHS lpMenuWidths);

    /// <summary>
    /// hmenuShared, holemenu and hwndActiveObject are raw IntPtr handles that the marshaler passes
    /// through without conversion.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int SetMenu([System.Runtime.InteropServices.In()] System.IntPtr hmenuShared, [System.Runtime.InteropServices.In()] System.IntPtr holemenu, [System.Runtime.InteropServices.In()] System.IntPtr hwndActiveObject);

    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int RemoveMenus([System.Runtime.InteropServices.In()] System.IntPtr hmenuShared);

    /// <summary>
    /// The status text goes out as a null-terminated UTF-16 string, so a null reference crosses as
    /// a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int SetStatusText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszStatusText);

    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int EnableModeless([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fEnable);
}

/// <summary>
/// Same attribute pattern as the frame above; its nine members fill the vtable slots after IUnknown
/// in the order written.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.Guid("00000119-0000-0000-C000-000000000046")]
public interface IOleInPlaceSite {
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetWindow(out System.IntPtr phwnd);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ContextSensitiveHelp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fEnterMode);
    
    /// <summary>
    /// Takes no arguments, so the answer is carried entirely by the returned HRESULT, where 0
    /// (S_OK) and 1 (S_FALSE) are both successes that differ only in meaning.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int CanInPlaceActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnUIActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnUIDeactivate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fUndoable);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceDeactivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int DiscardUndoState();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int DeactivateAndUndo();
}

/// <summary>
/// Repeats every IOleInPlaceSite member in the same order before its own three, since the runtime
/// would not place inherited COM methods in this vtable; CLSCompliant(false) covers the uint
/// dwFlags of OnInPlaceActivateEx.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.ComVisible(true)]
[System.CLSCompliant(false)]
[System.Runtime.InteropServices.Guid("9C2CAD80-3424-11CF-B670-00AA004CD6D8")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
public interface IOleInPlaceSiteEx {
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int GetWindow(out System.IntPtr phwnd);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int ContextSensitiveHelp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fEnterMode);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int CanInPlaceActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnUIActivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnUIDeactivate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fUndoable);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceDeactivate();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int DiscardUndoState();
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int DeactivateAndUndo();
    
    /// <summary>
    /// pfNoRedraw returns as a 4-byte BOOL converted to bool, and dwFlags crosses as an unsigned
    /// 32-bit value; OnInPlaceActivateEx takes slot 12 counting from 0, after the three IUnknown
    /// slots and the nine repeated members.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceActivateEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool pfNoRedraw, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] uint dwFlags);
    
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int OnInPlaceDeactivateEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] bool fNoRedraw);
    
    /// <summary>
    /// Like CanInPlaceActivate it has no arguments, so its whole result is the HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.PreserveSig()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
    int RequestUIActivate();
}
