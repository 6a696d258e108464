using System;
using System.Runtime.InteropServices;

/// <summary>
/// Provides access to services by their identifier
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComVisible(true)]
[Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
public interface IServiceLocator
{
    /// <summary>
    /// The service comes back as a raw interface pointer, and its reference must be released by the
    /// receiver.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.I4)]
    int QueryService([In] ref Guid sid, [In] ref Guid iid, out IntPtr service);
}
