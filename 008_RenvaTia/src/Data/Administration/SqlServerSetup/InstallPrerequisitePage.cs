using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Linq;
using Selteza.Shared;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.UI.Wizard;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Autofac;
using RenvaTia.ApplicationCore.Interaction;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Wizard page that installs .Net 35 if it is not already installed
    /// </summary>
    public partial class InstallPrerequisitePage : WizardPage
    {
        // indicates if .Net was successfully installed by this page, so it doesn't have to be installed again
        bool skipped = false;

        // page to move on to once .Net is installed
        WizardPage originalPage;

        // page that is added when the installer finished with a code that needs a restart
        RestartPromptPage restartPage;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallPrerequisitePage" /> class.
        /// </summary>
        public InstallPrerequisitePage(WizardPage originalPage, InteractionMode interactionMode, Func<XElement> sanitizedLogEntryFactory)
        {
            InitializeComponent();

            this.originalPage = originalPage;
            this.restartPage = new RestartPromptPage(".Net Framework", interactionMode, sanitizedLogEntryFactory);
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void OnStepCancel(object sender, CancelEventArgs e)
        {
            if (!Wizard.CanCancel)
            {
                MessageHelper.ShowInformation(this, "The installation of .Net 3.5 sp1 cannot be cancelled.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before the page is displayed
        /// </summary>
        private void OnSteppingIntoInstallPage(object sender, WizardCommitEventArgs e)
        {
            // If .Net is already installed there is nothing to do on this page
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                if (scope.Resolve<SqlServerInstaller>().IsNetFrameworkInstalled())
                {
                    e.SetCancelled(true);
                    e.SetHandled(true);
                }
            }
        }

        #region DotNetClientDownload and Install

        /// <summary>
        /// The user is moving next - start the .Net install if needed
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            if (skipped && Wizard.Pages.Contains(restartPage))
            {
                e.SetPage(restartPage);
                return;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                if (scope.Resolve<SqlServerInstaller>().IsNetFrameworkInstalled() || skipped)
                {
                    e.SetPage(originalPage);
                    return;
                }
            }

            // Make sure the wait cursor stays
            Cursor.Current = Cursors.WaitCursor;

            panelInstallDotNet.BringToFront();

            Wizard.BackEnabled = false;
            Wizard.CancelEnabled = false;

            e.SetPage(this);

            try
            {
                DotNetFrameworkInstaller dotNetInstaller = new DotNetFrameworkInstaller();
                dotNetInstaller.InstallCompleted += OnDotNetInstallComplete;
                dotNetInstaller.Run();
            }
            catch (Win32Exception ex)
            {
                MessageHelper.ShowError(this, "RenvaTia was unable to start the .Net installation: " + ex.Message);

                panelDownloadDotNet.BringToFront();
                Wizard.BackEnabled = true;
                Wizard.CancelEnabled = true;
            }
        }

        /// <summary>
        /// .Net installation finished
        /// </summary>
        private void OnDotNetInstallComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnDotNetInstallComplete), sender, e);
                return;
            }

            DotNetFrameworkInstaller dotNetInstaller = (DotNetFrameworkInstaller)sender;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // If .Net is already installed OR
                // The install ran and there were no error codes
                // then we can continue
                if (scope.Resolve<SqlServerInstaller>().IsNetFrameworkInstalled() ||
                    dotNetInstaller.GetExitCode() == 0 ||
                    dotNetInstaller.GetExitCode() == 3010 ||
                    dotNetInstaller.GetExitCode() == 1614)
                {
                    // remember that .Net has been installed
                    skipped = true;

                    if (dotNetInstaller.GetExitCode() > 0)
                    {
                        Wizard.Pages.Add(restartPage);
                    }

                    // Move along
                    Wizard.SkipNextMoveForward();
                }
                else
                {
                    // We couldn't successfully get .Net installed, they need to cancel the wizard
                    // and try again later
                    MessageHelper.ShowError(this, "RenvaTia was unable to successfully install .Net 3.5 sp1: " +
                        DotNetFrameworkInstaller.GetErrorMessage(dotNetInstaller.GetExitCode()));

                    panelDownloadDotNet.BringToFront();
                    Wizard.BackEnabled = true;
                    Wizard.CancelEnabled = true;
                }
            }
        }
        #endregion
    }
}
