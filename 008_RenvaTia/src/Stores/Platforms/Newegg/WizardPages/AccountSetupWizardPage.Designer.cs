using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Newegg.WizardPages
{
    /// <summary>
    /// Wizard page for entering and validating the Newegg account settings
    /// </summary>
    public class AccountSetupWizardPage : StoreSetupPageBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private NeweggAccountSettingsControl accountSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountSetupWizardPage()
        {
            InitializeComponent();
            StepNextAsync = HandleStepNextAsync;
        }

        /// <summary>
        /// Validate the entered account settings before moving to the next page
        /// </summary>
        private async Task HandleStepNextAsync(object sender, WizardMovingEventArgs e)
        {
            IEnumerable<StoreValidationResult> validationIssues = GetValidationIssues();
            if (validationIssues.Count() > 0)
            {
                MessageHelper.ShowError(this, validationIssues.First().ErrorMessage);
                e.SetPage(this);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            NeweggStoreEntity store = GetStore<NeweggStoreEntity>();
            store.SellerID = this.accountSettings.SellerID;
            store.SecretKey = this.accountSettings.SecretKey;
            store.Channel = this.accountSettings.Channel;

            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    if (!await lifetimeScope.Resolve<INeweggOrderClient>().ValidateStore(store).ConfigureAwait(true))
                    {
                        MessageHelper.ShowError(this, "The Newegg account information could not be verified.");
                        e.SetPage(this);
                        return;
                    }
                }
            }
            catch (NeweggException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(this);
            }
        }

        /// <summary>
        /// Get any issues with the entered account settings
        /// </summary>
        private IEnumerable<StoreValidationResult> GetValidationIssues()
        {
            return NeweggStoreValidator.GetValidationIssues(new NeweggStoreEntity
            {
                SellerID = this.accountSettings.SellerID,
                SecretKey = this.accountSettings.SecretKey,
                Channel = this.accountSettings.Channel
            });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.accountSettings = new NeweggAccountSettingsControl();
            this.SuspendLayout();
            //
            // accountInformation
            //
            this.accountSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountSettings.Location = new System.Drawing.Point(16, 0);
            this.accountSettings.Channel = 0;
            this.accountSettings.Name = "accountInformation";
            this.accountSettings.SellerID = "";
            this.accountSettings.SecretKey = "";
            this.accountSettings.Size = new System.Drawing.Size(367, 154);
            this.accountSettings.TabIndex = 0;
            //
            // NeweggAccountSettingsPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountSettings);
            this.Name = "NeweggAccountSettingsPage";
            this.Size = new System.Drawing.Size(383, 166);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
