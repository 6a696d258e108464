using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using log4net;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Downloads an installer for a wizard page, showing the progress on the page; the wizard moves on once the file is there
    /// </summary>
    public class FileDownloader
    {
        static readonly ILog log = LogManager.GetLogger(typeof(FileDownloader));

        readonly WizardForm wizard;
        readonly string localPath;
        readonly Uri downloadUri;
        WebClient client;

        /// <summary>
        /// Constructor: the wizard to move on, where the file goes and where it comes from
        /// </summary>
        public FileDownloader(WizardForm wizard, string localPath, Uri downloadUri)
        {
            this.wizard = wizard;
            this.localPath = localPath;
            this.downloadUri = downloadUri;
        }

        /// <summary>
        /// Start the download, or stop the one running: the progress shows in the bar and label, the button stops it
        /// </summary>
        public void DownloadFile(Button button, ProgressBar progressBar, Label status)
        {
            if (client != null)
            {
                button.Enabled = false;
                client.CancelAsync();
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(localPath));

            client = new WebClient();
            client.DownloadProgressChanged += (sender, e) =>
            {
                progressBar.Value = e.ProgressPercentage;
                status.Text = string.Format("{0:#,##0} of {1:#,##0} KB", e.BytesReceived / 1024, e.TotalBytesToReceive / 1024);
            };
            client.DownloadFileCompleted += (sender, e) => OnDownloadCompleted(e, button, status);

            status.Visible = true;
            client.DownloadFileAsync(downloadUri, localPath);
        }

        /// <summary>
        /// The wizard is being cancelled: stop the download
        /// </summary>
        public void HandleCancel(object sender, CancelEventArgs e)
        {
            client?.CancelAsync();
        }

        /// <summary>
        /// The download ended: move on if the file is there, else tell why and let the user try again
        /// </summary>
        private void OnDownloadCompleted(AsyncCompletedEventArgs e, Button button, Label status)
        {
            client.Dispose();
            client = null;
            button.Enabled = true;

            if (e.Cancelled || e.Error != null)
            {
                log.Warn("The download of " + downloadUri + " did not finish.", e.Error);
                File.Delete(localPath);
                status.Text = e.Cancelled ? "Download cancelled." : "Download failed: " + e.Error.Message;
                return;
            }

            wizard.MoveNext();
        }
    }
}
