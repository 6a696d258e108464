using System;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteza.Shared.Win32;
using Microsoft.Win32;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Final wizard page, which can restart Windows to finish the setup
    /// </summary>
    public partial class RestartPromptPage : WizardPage
    {
        private readonly InteractionMode interactionMode;
        private readonly Func<XElement> getSignInStrategy;

        /// <summary>
        /// Constructor
        /// </summary>
        public RestartPromptPage(string manualDatabaseConfigurationText, InteractionMode interactionMode, Func<XElement> getSignInStrategy)
        {
            InitializeComponent();
            this.interactionMode = interactionMode;
            this.getSignInStrategy = getSignInStrategy;

            databaseAlreadyExistsLabel.Text = string.Format(databaseAlreadyExistsLabel.Text, manualDatabaseConfigurationText);

            Title = "Mode";
            Description = Title;
        }

        /// <summary>
        /// This page has to be the last page of the wizard
        /// </summary>
        private void OnSteppingIntoAtRightPage(object sender, WizardCommitEventArgs e)
        {
            if (Wizard.Pages.IndexOf(this) != Wizard.Pages.Count - 1)
            {
                throw new InvalidOperationException("All the pages following this should not be showing when it's being stepped into.");
            }
        }

        /// <summary>
        /// Finish the wizard, restarting Windows if selected
        /// </summary>
        private void OnSteppingNext(object sender, WizardMovingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ApplicationModeManager.ResetState();
            ApplicationModeManager.SaveState(interactionMode, getSignInStrategy());

            Wizard.DialogResult = DialogResult.Cancel;

            if (signInWithClientMode.Checked)
            {
                if (launchWorksOnStartupCheckBox.Checked)
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(""))
                    {
                        key.SetValue("", Application.ExecutablePath);
                    }
                }

                WmiInvoker.ApplyProfile(ShutdownType.Reboot, true);
            }

            Application.Exit();
        }

        /// <summary>
        /// The launch mode has changed, so we need to indicate whether we will add it to startup or not
        /// </summary>
        private void OnChangeLaunchMode(object sender, EventArgs e)
        {
            launchWorksOnStartupCheckBox.Enabled = signInWithClientMode.Checked;
        }
    }
}
