/*
 * Shows crash details text in a window and lets the user save it to a file or close the window;
 * the constructor fills the text box, and the save handler writes whatever the box holds when
 * clicked.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using System.IO;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// Dialog for showing the crash details
    /// </summary>
    public partial class CrashDetailsDialog : Window
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CrashDetailsDialog(string message)
        {
            InitializeComponent();

            // A null message throws only after the controls are built; an empty string is accepted
            // and shows a blank box.
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            DetailsTextBox.Text = message;
        }

        /// <summary>
        /// Save the contents to a file
        /// </summary>
        private void OnSaveClick(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveAs = new SaveFileDialog()
            {
                FileName = "RenvaTia CrashDump",
                DefaultExt = ".txt",
                Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*"
            };

            // ShowDialog returns a nullable bool, so comparing to true skips saving when the user
            // cancels.
            if (saveAs.ShowDialog(this) == true)
            {
                try
                {
                    // An existing file at the chosen path is overwritten.
                    File.WriteAllText(saveAs.FileName, DetailsTextBox.Text);
                }
                catch (Exception ex)
                {
                    // Any write failure is shown to the user instead of propagating, and the
                    // dialog stays open so saving can be retried.
                    MessageBox.Show(this, "Saving crash dump to a file failed because:\r\n\r\n" + ex.Message, "RenvaTia", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Close the window
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
