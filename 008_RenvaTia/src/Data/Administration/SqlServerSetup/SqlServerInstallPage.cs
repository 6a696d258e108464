using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Wizard page for installing SQL Server
    /// </summary>
    public partial class SqlServerInstallPage : WizardPage
    {
        bool checkSucceeded = false;

        WizardPage goToPageAfterDatabaseChecks;
        RestartPromptPage restartPage;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlServerInstallPage(WizardPage goToPageAfterDatabaseChecks,
            InteractionMode interactionMode,
            Func<XElement> getSignInStrategy)
        {
            InitializeComponent();

            this.goToPageAfterDatabaseChecks = goToPageAfterDatabaseChecks;
            restartPage = new RestartPromptPage(5.ToString(), interactionMode, getSignInStrategy);
        }

        /// <summary>
        /// Called when the wizard is stepping into this page
        /// </summary>
        private void OnSteppingIntoAtRightPage(object sender, WizardCommitEventArgs e)
        {
            if (!SqlServerInstaller.IsFrameworkBelow45())
            {
                e.SetCancelled(true);
                e.SetHandled(true);
            }
        }

        /// <summary>
        /// Just handle advancing
        /// </summary>
        private void OnSteppingNextHandler(object sender, WizardMovingEventArgs e)
        {
            // Means we succeeded
            if (checkSucceeded)
            {
                e.SetPage(restartPage);
                return;
            }

            // Nothing to install?  Just advance
            if (!SqlServerInstaller.IsFrameworkBelow45())
            {
                e.SetPage(goToPageAfterDatabaseChecks);
                return;
            }

            // If we are advancing and an install is needed, we have to launch the setup
            Cursor.Current = Cursors.WaitCursor;

            installPanel.BringToFront();
            Wizard.BackVisible = false;
            Wizard.NextVisible = false;
            e.SetPage(this);

            // Launch the SQL Server install
            try
            {
                DotNetFrameworkInstaller launcher = new DotNetFrameworkInstaller();
                launcher.InstallCompleted += OnSqlSetupCheckerComplete;
                launcher.Run();
            }
            catch (Win32Exception ex)
            {
                MessageHelper.ShowError(this, $"{5}{ex.Message}");

                errorPanel.BringToFront();
                Wizard.BackVisible = true;
                Wizard.NextVisible = true;
            }
        }

        /// <summary>
        /// Called when sql setup is complete
        /// </summary>
        private void OnSqlSetupCheckerComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnSqlSetupCheckerComplete), sender, e);
                return;
            }

            DotNetFrameworkInstaller launcher = (DotNetFrameworkInstaller) sender;

            if (!SqlServerInstaller.IsFrameworkBelow45() || launcher.GetExitCode() == 0 || launcher.GetExitCode() == 3010)
            {
                checkSucceeded = true;

                // Enable the restart page
                Wizard.Pages.Add(restartPage);

                // Advance the wizard to the next page
                Wizard.AdvanceNext();
            }
            else
            {
                MessageHelper.ShowError(this, $"{4}{DotNetFrameworkInstaller.GetErrorMessage(launcher.GetExitCode())}");

                errorPanel.BringToFront();
                Wizard.BackVisible = true;
                Wizard.NextVisible = true;
            }
        }

        /// <summary>
        /// Close was attempted.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (!Wizard.IsWizardClosable)
            {
                MessageHelper.ShowMessage(this, $"{4}");
                e.Cancel = true;
            }
        }
    }
}
