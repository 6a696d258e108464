using System.IO;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// A save-file dialog as the container hands it out (the ODBC store's map export asks for one)
    /// </summary>
    public interface ISaveFileDialog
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
        /// Opens the chosen file for writing
        /// </summary>
        Stream OpenFile();
    }
}
