using System.Runtime.InteropServices;

/// <summary>
/// Site interface used to activate a document view
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComVisible(true)]
[Guid("B722BCC7-4E68-101B-A2BC-00AA00404770")]
public interface IViewActivator
{
    /// <summary>
    /// Hands the host a view to activate. The result comes back as a raw HRESULT and is never
    /// thrown.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int ActivateMe([In] [MarshalAs(UnmanagedType.Interface)] IViewTarget pViewToActivate);
}
