/*
 * Wizard page that makes sure the .Net installer file is on disk before the prerequisite install
 * page runs. On first entry it creates a FileDownloader for the installer path and download
 * address and inserts the InstallPrerequisitePage directly after itself. If .Net is already
 * installed, or the downloaded installer exists and its hash matches, this page is skipped. Once
 * shown, it resets its progress controls, disables Back and starts the download, and both its own
 * Cancel button and wizard cancelling are passed to the downloader.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.UI.Wizard;
using Selteza.Shared;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Wizard page that downloads the .Net installer needed before SQL Server can be set up
    /// </summary>
    public class SqlServerSetupPage : WizardPage
    {
        // Downloads the .Net installer
        FileDownloader fileDownloader;

        // Page that installs .Net
        InstallPrerequisitePage prerequisitePage;

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private Label labelStatus;
        private Button buttonCancel;
        private ProgressBar progressBar;
        private Label label2;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlServerSetupPage" /> class.
        /// </summary>
        public SqlServerSetupPage(WizardPage originalPage, InteractionMode interactionMode, Func<XElement> sanitizedLogEntryFactory)
        {
            InitializeComponent();

            // The original page goes to the prerequisite page, which moves on to it once .Net is
            // handled, so the wizard does not come back here.
            prerequisitePage = new InstallPrerequisitePage(originalPage, interactionMode, sanitizedLogEntryFactory);
        }

        /// <summary>
        /// Before the page is displayed
        /// </summary>
        private void OnSteppingIntoInstall(object sender, WizardCommitEventArgs e)
        {
            // The null check limits downloader creation and page insertion to the first entry;
            // re-entering the page, for example by stepping back, would otherwise insert the
            // prerequisite page a second time.
            if (fileDownloader == null)
            {
                fileDownloader = new FileDownloader(Wizard, DotNetFrameworkInstaller.GetInstallerPath(), DotNetFrameworkInstaller.GetDownloadUri());

                // Inserting at this page's index plus one makes the prerequisite page the next
                // step wherever this page sits in the list.
                Wizard.Pages.Insert(Wizard.Pages.IndexOf(this) + 1, prerequisitePage);
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // If .Net is already installed or its installer is already available - nothing to download
                if (scope.Resolve<SqlServerInstaller>().IsNetFrameworkInstalled() ||
                    DotNetFrameworkInstaller.IsInstalled())
                {
                    // Cancelling skips this page. Only a forward step is redirected to the
                    // prerequisite page; for any other action only the cancellation is set.
                    e.SetCancelled(true);

                    if (e.GetAction() == WizardStepReason.StepForward)
                    {
                        e.SetTargetPage(prerequisitePage);
                    }
                }
            }
        }

        /// <summary>
        /// The page is being displayed
        /// </summary>
        private void OnDisplayed(object sender, WizardSteppedEventArgs e)
        {
            buttonCancel.Enabled = true;
            progressBar.Value = 0;
            labelStatus.Text = string.Empty;
            Wizard.BackEnabled = false;

            // fileDownloader is created in OnSteppingIntoInstall, so the page must pass through
            // that handler before it is displayed, or this call throws a NullReferenceException.
            fileDownloader.DownloadFile(buttonCancel, progressBar, labelStatus);
        }

        /// <summary>
        /// User is clicking the cancel button
        /// </summary>
        private void OnClickCancel(object sender, EventArgs e)
        {
            fileDownloader.DownloadFile(buttonCancel, progressBar, labelStatus);
        }

        /// <summary>
        /// User is attemptin to cancel out of the wizard
        /// </summary>
        private void OnWizardCancelling(object sender, CancelEventArgs e)
        {
            // The wizard's CancelEventArgs is passed on unchanged, so the downloader decides
            // whether leaving the wizard is blocked.
            fileDownloader.HandleCancel(sender, e);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(372, 75);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(145, 23);
            this.labelStatus.TabIndex = 23;
            this.labelStatus.Text = "";
            this.labelStatus.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(44, 71);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(124, 71);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(246, 23);
            this.progressBar.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(23, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(508, 59);
            this.label2.TabIndex = 20;
            this.label2.Text = "Microsoft SQL Server 2012 files are being installed.  This process could take sev" +
    "eral minutes depending on processor speed and amount of memory in the computer." +
    "\r\n\r\nRenvaTia will continue shortly.";
            // 
            // SqlServerSetupPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label2);
            this.Description = "RenvaTia is installing SQL Server 20012.";
            this.Name = "SqlServerSetupWizardPage";
            this.Size = new System.Drawing.Size(536, 138);
            this.Title = "Installing SQL Server";
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoInstall));
            this.SteppedInto += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppedEventArgs>(this.OnDisplayed);
            this.Cancelling += new System.ComponentModel.CancelEventHandler(this.OnWizardCancelling);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
