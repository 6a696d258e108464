using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Text on the Windows clipboard
    /// </summary>
    public class ClipboardService
    {
        /// <summary>
        /// Puts the text on the clipboard
        /// </summary>
        public void SetText(string text) => Clipboard.SetText(text);

        /// <summary>
        /// The text on the clipboard, empty if it holds none
        /// </summary>
        public string GetText() => Clipboard.GetText();
    }
}
