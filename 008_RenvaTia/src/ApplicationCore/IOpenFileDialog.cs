using System.IO;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// An open-file dialog as the container hands it out
    /// </summary>
    public interface IOpenFileDialog
    {
        /// <summary>
        /// The extension added when the user types none
        /// </summary>
        string DefaultExt { get; set; }

        /// <summary>
        /// The file types offered
        /// </summary>
        string Filter { get; set; }

        /// <summary>
        /// The chosen file's name
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Shows the dialog
        /// </summary>
        DialogResult ShowDialog();

        /// <summary>
        /// Opens the chosen file for reading
        /// </summary>
        Stream OpenFile();
    }
}
