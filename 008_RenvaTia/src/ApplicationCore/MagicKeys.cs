using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The "magic keys": Control and Shift held down together while something runs turns on extra logging and diagnostics.
    /// They unlock no licensed feature.
    /// </summary>
    public static class MagicKeys
    {
        /// <summary>
        /// Whether Control and Shift are held down now
        /// </summary>
        public static bool AreDown() => (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift);
    }
}
