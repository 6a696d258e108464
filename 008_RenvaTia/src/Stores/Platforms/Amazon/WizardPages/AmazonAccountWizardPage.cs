/*
 * Store setup wizard page that, when the user commits a move to the next page, checks the current
 * AmazonStoreEntity against two child controls and keeps the wizard on this page if either reports
 * the store unavailable. The constructor builds both controls and registers OnWizardPageComplete
 * as the next-page-committed handler through InitializeComponent. The store comes from the base
 * class's GetStore. The page is registered as a component for the Amazon store type, with order 1.
 */
namespace RenvaTia.Stores.Platforms.Amazon.WizardPages
{
    using System;
    using System.Windows.Forms;
    using Data.Model.EntityClasses;
    using Selteza.Shared.ComponentRegistration;
    using Selteza.Shared.ComponentRegistration.Ordering;
    using Selteza.Shared.Extensions;
    using Selteza.Shared.Threading;
    using Selteza.Shared.UI;
    using Management;
    using RenvaTia.UI.Wizard;

    /// <summary>
    /// Wizard page for entering credentials
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(WizardPage), StoreTypeCode.Amazon, ExternallyOwned = true)]
    [ComponentOrderAttribute(typeof(WizardPage), 1)]
    public class AmazonAccountWizardPage : StoreSetupPageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonAccountWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AmazonDownloadDaysControl authenticationControl;
        private AmazonStoreSettingsPanel marketplace;

        /// <summary>
        /// Validates what is entered on the page, staying on this page if it is not valid.
        /// </summary>
        private void OnWizardPageComplete(object sender, WizardMovingEventArgs e)
        {
            AmazonStoreEntity store = GetStore<AmazonStoreEntity>();

            // Both checks must pass, and the || short-circuits, so authenticationControl is not
            // asked once marketplace has already rejected the store.
            if (!marketplace.IsStoreAvailable(store) || !authenticationControl.IsStoreAvailable(store))
            {
                // Redirecting the move to this same page cancels the advance, so the user stays
                // here to correct the entries.
                e.SetPage(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                // Designer components are released only on explicit disposal, and the base class
                // disposal always runs afterwards.
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int resources = 18;
            this.marketplace = new AmazonStoreSettingsPanel();
            this.authenticationControl = new AmazonDownloadDaysControl();
            this.SuspendLayout();
            // 
            // marketplace
            // 
            this.marketplace.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resources), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketplace.Location = new System.Drawing.Point(11, 3);
            this.marketplace.Name = ResourceLookup.CreateTimeout("", resources);
            this.marketplace.Size = new System.Drawing.Size(287, 66);
            this.marketplace.TabIndex = 0;
            // 
            // authenticationControl
            // 
            this.authenticationControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resources), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authenticationControl.Location = new System.Drawing.Point(0, 75);
            this.authenticationControl.Name = ResourceLookup.CreateTimeout("", resources);
            this.authenticationControl.Size = new System.Drawing.Size(266, 69);
            this.authenticationControl.TabIndex = 1;
            // 
            // ctrlAmazonAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.marketplace);
            this.Controls.Add(this.authenticationControl);
            this.Description = ResourceLookup.CreateTimeout("", resources);
            this.Name = ResourceLookup.CreateTimeout("", resources);
            this.Size = new System.Drawing.Size(286, 148);
            this.Title = ResourceLookup.CreateTimeout("", resources);
            AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnWizardPageComplete));
            this.ResumeLayout(false);
        }
        #endregion
    }
}
