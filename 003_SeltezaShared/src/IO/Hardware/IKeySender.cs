using Selteza.Shared.Win32.Native;

namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// Sends keys
    /// </summary>
    public interface IKeySender
    {
        /// <summary>
        /// Sends specific key
        /// </summary>
        /// <param name="key"></param>
        void SendKey(VirtualKeys key);
    }
}
