using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.IO.Zip;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Logging settings page
    /// </summary>
    public partial class LoggingSettingsPanel : SettingsPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LoggingSettingsPanel()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The control is being loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            UpdateCurrentLiveLogSize();

            LoggingSettings logConfig = LoggingManager.LoadCached();
            enableLoggingCheckBox.Checked = logConfig.Enabled;
            verboseCheckBox.Checked = logConfig.Verbose;
            excludedColumnsCheckBox.Checked = logConfig.ShowExcluded;
            SelectArchiveInterval(logConfig.DeleteOlderThanDays);

            enableFileLoggingLink.Visible = logConfig.FileLoggingDisabled;

            optionPanel.Height = optionPanel.Controls.Cast<Control>().Where(c => c.Visible).Max(c => c.Bottom);

            archivePanel.Top = optionPanel.Bottom;

            buttonPanel.Height = buttonPanel.Controls.Cast<Control>().Where(c => c.Visible).Max(c => c.Bottom);
        
            // Only people with database permissions can see the logging options
            buttonPanel.Visible = !UserSession2.IsLoggedOn() || UserSession2.Security.HasPermission(PermissionType.DatabaseSetup);
        }

        /// <summary>
        /// Select the appropriate archive interval option
        /// </summary>
        private void SelectArchiveInterval(int archiveInterval)
        {
            switch (archiveInterval)
            {
                case 0:
                    archiveDaysCombo.SelectedIndex = 3;
                    break;

                case 30:
                    archiveDaysCombo.SelectedIndex = 2;
                    break;

                case 7:
                    archiveDaysCombo.SelectedIndex = 1;
                    break;

                default:
                    archiveDaysCombo.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Get the selected archive days
        /// </summary>
        private int GetSelectedArchiveDays()
        {
            switch (archiveDaysCombo.SelectedIndex)
            {
                case 0: 
                    return 1;

                case 1: 
                    return 7;

                case 2: 
                    return 30;

                default: 
                    return 0;
            }
        }

        /// <summary>
        /// Save the changes made on this settings page
        /// </summary>
        public override void OnInitialize()
        {
            LoggingSettings logConfig = LoggingManager.LoadCached();

            // Update the config with the current settings
            logConfig.Enabled = enableLoggingCheckBox.Checked;
            logConfig.Verbose = verboseCheckBox.Checked;
            logConfig.ShowExcluded = excludedColumnsCheckBox.Checked;
            logConfig.DeleteOlderThanDays = GetSelectedArchiveDays();

            LoggingManager.Save(logConfig);
        }

        /// <summary>
        /// Turn file and event logging back on
        /// </summary>
        private void OnEnableFileLoggingLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoggingManager.SetFileLoggingDisabled(false);
            enableFileLoggingLink.Visible = false;
        }

        /// <summary>
        /// Update the current live log file size
        /// </summary>
        private void UpdateCurrentLiveLogSize()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.ProgressChanged += OnDataSizeProgress;
            worker.DoWork += OnComputeDataFileSize;

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Compute the file and data size on the back ground thread
        /// </summary>
        private void OnComputeDataFileSize(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker) sender;

            DirectoryInfo dataDir = new DirectoryInfo(AppDataPaths.GetCommonSharedFolder());
            long size = 0;

            // Compute the size of data
            ComputeSize(ref size, dataDir, worker);
        }

        /// <summary>
        /// Recursively compute the size of the directory
        /// </summary>
        private void ComputeSize(ref long size, DirectoryInfo info, BackgroundWorker worker)
        {
            List<DirectoryInfo> children = new List<DirectoryInfo>();

            foreach (FileSystemInfo child in info.GetFileSystemInfos())
            {
                if (worker.CancellationPending)
                {
                    return;
                }

                // See if its a file
                FileInfo file = child as FileInfo;
                if (file != null)
                {
                    size += file.Length;
                }

                // See if its directory
                DirectoryInfo dir = child as DirectoryInfo;
                if (dir != null)
                {
                    children.Add(dir);
                }
            }

            // Show whatever we have
            worker.ReportProgress(0, size);

            foreach (DirectoryInfo child in children)
            {
                if (worker.CancellationPending)
                {
                    return;
                }

                ComputeSize(ref size, child, worker);
            }
        }

        /// <summary>
        /// Live data file progress update
        /// </summary>
        private void OnDataSizeProgress(object sender, ProgressChangedEventArgs e)
        {
            // if the control has been detached then cancel the background task
            if (TopLevelControl == null || !TopLevelControl.Visible)
            {
                ((BackgroundWorker) sender).CancelAsync();
                return;
            }

            dataSizeLabel.Text = StringUtility.FormatByteCount((long) e.UserState);
        }

        /// <summary>
        /// View the log
        /// </summary>
        private void OnViewLog(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(LoggingManager.LogFileName, this);
        }

        /// <summary>
        /// Opens the log directory
        /// </summary>
        private void OnOpenLogDirectory(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(AppDataPaths.GetCommonSharedFolder(), this);
        }

        /// <summary>
        /// Zip all the common log files and associated files
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        private void OnZipFiles(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Zip Files (*.zip)|*.zip";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ZipArchive2 zipFile = new ZipArchive2();
                    zipFile.Entries.AddRange(ZipEntryReader.EnumerateFiles(AppDataPaths.GetCommonSharedFolder(), false));

                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        zipFile.Save(dlg.FileName);
                    }
                    catch (IOException ioe)
                    {
                        MessageHelper.ShowError(this, ioe.Message);
                    }
                    catch (UnauthorizedAccessException unAuthEx)
                    {
                        MessageHelper.ShowError(this, unAuthEx.Message);
                    }
                }
            }
        }
    }
}
