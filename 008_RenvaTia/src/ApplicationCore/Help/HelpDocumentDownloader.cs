/*
 * The class downloads one help file to the temporary folder while a modal dialog shows progress.
 * The download starts when the dialog is shown, and its handler updates the bar and records the
 * final status, which closes the dialog. Afterwards the download is cancelled and the file closed
 * in every case, and the file is opened only if the status is Completed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Selteza.Common;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;

namespace RenvaTia.ApplicationCore.Help
{
    /// <summary>
    /// Downloads the help document from the help site into the temporary folder, in a dialog that shows the progress
    /// and can cancel it, and opens the document when it is down
    /// </summary>
    public class HelpDocumentDownloader
    {
        /// <summary>
        /// Show the download dialog and open the help document once downloaded
        /// </summary>
        public void ShowDownloadDialog(IWin32Window owner)
        {
            string address = ResourceLookup.CreateTimeout("", 14);
            // The local file is named after the last segment of the address. File.Create therefore
            // overwrites an earlier download of the same name.
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(address));

            Common.Net.StreamDownloader downloader;
            try
            {
                downloader = new Common.Net.StreamDownloader(WebRequest.Create(address), File.Create(path));
            }
            catch (Exception ex) when (ex is UriFormatException || ex is NotSupportedException || ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                MessageHelper.ShowError(owner, "The help document could not be downloaded: " + ex.Message);
                return;
            }

            using (Form dlg = new Form { Text = "Download Help", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 76) })
            {
                ProgressBar progress = new ProgressBar { Location = new Point(12, 12), Size = new Size(276, 20) };
                Button cancel = new Button { Text = "Cancel", Location = new Point(213, 41), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
                dlg.Controls.Add(progress);
                dlg.Controls.Add(cancel);
                dlg.CancelButton = cancel;

                // The status starts as Cancelled, because closing through Cancel or the close box
                // sets no status. In that case nothing is opened and no error is shown.
                DownloadStatus status = DownloadStatus.Cancelled;
                string error = null;

                // BeginInvoke posts each update to the dialog's thread, so the controls and the
                // captured status and error are only touched there.
                downloader.AddProgressHandler((sender, e) => dlg.BeginInvoke((MethodInvoker) (() =>
                {
                    if (e.GetTotal() > 0)
                    {
                        // For position 512 of total 2048 this gives 25. Min caps it at 100 if
                        // position passes the total, and a total of 0 or less skips the update,
                        // which avoids division by zero.
                        progress.Value = (int) Math.Min(100, e.GetPosition() * 100 / e.GetTotal());
                    }

                    if (e.GetStatus() != DownloadStatus.Progress)
                    {
                        status = e.GetStatus();
                        error = e.GetMessage();
                        dlg.DialogResult = status == DownloadStatus.Completed ? DialogResult.OK : DialogResult.Abort;
                    }
                })));

                dlg.Shown += (sender, e) => downloader.Start();
                dlg.ShowDialog(owner);

                downloader.Cancel(true);
                // Disposing the destination closes the stream from File.Create, which has to
                // happen before the file is opened below.
                downloader.GetDestination().Dispose();

                if (status == DownloadStatus.Completed)
                {
                    Process.Start(path);
                }
                else if (status == DownloadStatus.Error)
                {
                    MessageHelper.ShowError(owner, "The help document could not be downloaded: " + error);
                }
            }
        }
    }
}
