using System.IO;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The Windows open-file dialog behind IOpenFileDialog
    /// </summary>
    public class RenvaTiaOpenFileDialog : IOpenFileDialog
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();

        /// <summary>
        /// The extension added when the user types none
        /// </summary>
        public string DefaultExt
        {
            get { return dialog.DefaultExt; }
            set { dialog.DefaultExt = value; }
        }

        /// <summary>
        /// The file types offered
        /// </summary>
        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        /// <summary>
        /// The chosen file's name
        /// </summary>
        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        /// <summary>
        /// Shows the dialog
        /// </summary>
        public DialogResult ShowDialog() => dialog.ShowDialog();

        /// <summary>
        /// Opens the chosen file for reading
        /// </summary>
        public Stream OpenFile() => dialog.OpenFile();
    }
}
