using System.Runtime.InteropServices;

/// <summary>
/// Receives property change notifications from an object
/// </summary>
[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("9BFBBC02-EFF1-101A-84ED-00AA00341D07")]
public interface IDispatchChangeListener
{
    /// <summary>
    /// The value is a dispatch identifier for the changed property, not a list index.
    /// </summary>
    void OnChanged(int dispID);

    void OnRequestEdit(int dispID);
}
