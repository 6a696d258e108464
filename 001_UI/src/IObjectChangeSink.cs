using System.Runtime.InteropServices;

/// <summary>
/// Receives data and view change notifications from an embedded object
/// </summary>
[Guid("0000010f-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComVisible(true)]
public interface IObjectChangeSink
{
    /// <summary>
    /// Without PreserveSig here, a failure thrown from a handler becomes an HRESULT returned to the
    /// notifying object.
    /// </summary>
    void OnDataChange([In] GdiHelper.DataFormat pFormatetc, [In] GdiHelper.StorageMedium pStgmed);

    void OnViewChange([In] [MarshalAs(UnmanagedType.U4)] int dwAspect, [In] [MarshalAs(UnmanagedType.I4)] int lindex);

    void OnRename([In] [MarshalAs(UnmanagedType.Interface)] UCOMIMoniker pmk);

    void OnSave();

    void OnClose();
}
