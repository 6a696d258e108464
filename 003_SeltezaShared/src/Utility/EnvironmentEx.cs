using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Facts about the machine and how the program was installed
    /// </summary>
    public static class EnvironmentEx
    {
        /// <summary>Installed from the Windows store (it then runs from a WindowsApps folder)</summary>
        public static bool IsAppxInstall =>
            Application.StartupPath.IndexOf(@"\WindowsApps\", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>Installed by an installer into Program Files</summary>
        public static bool IsMSIInstall =>
            !IsAppxInstall && Application.StartupPath.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), StringComparison.OrdinalIgnoreCase);

        /// <summary>The operating system's major version</summary>
        public static Version OSVersionMajor => new Version(Environment.OSVersion.Version.Major, 0, 0, 0);

        /// <summary>The operating system's minor version</summary>
        public static Version OSVersionMinor => new Version(0, Environment.OSVersion.Version.Minor, 0, 0);

        /// <summary>The horizontal and vertical dots per inch of the screen</summary>
        public static string ScreenDPI
        {
            get
            {
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return string.Format("{0}x{1}", graphics.DpiX, graphics.DpiY);
                }
            }
        }
    }
}
