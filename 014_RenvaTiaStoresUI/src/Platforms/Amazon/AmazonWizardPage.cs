using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;

namespace RenvaTia.Stores.UI.Platforms.Amazon
{
    /// <summary>
    /// Wizard page for the Amazon account settings
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.Amazon, ExternallyOwned = true)]
    [Ordering(typeof(WizardPage), int.MaxValue)]
    public class AmazonWizardPage : StoreWizardPageBase
    {
        private readonly AmazonWizardContext viewModel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost host;
        private AmazonWizardControl onlineUpdateAssociationControl;

        /// <summary>
        /// Initializes the <see cref="AmazonWizardPage" /> class.
        /// </summary>
        public AmazonWizardPage(AmazonWizardContext viewModel)
        {
            this.viewModel = viewModel;
            Text = "Account";
            Title = "Account";
            InitializeComponent();
        }

        /// <summary>
        /// Save changes to the store
        /// </summary>
        private void OnCommitSettings(object sender, WizardSteppedEventArgs e)
        {
            viewModel.SaveThisThreadStore(GetStore<AmazonStoreEntity>());
        }

        /// <summary>
        /// Validate all data entered in wizard page
        /// </summary>
        private void OnValidatePage(object sender, WizardSteppingEventArgs e)
        {
            if (!viewModel.ValidatePage(GetStore<AmazonStoreEntity>()))
            {
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Dispose of any resources being used by the page
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            host = new System.Windows.Forms.Integration.ElementHost();
            onlineUpdateAssociationControl = new AmazonWizardControl { DataContext = viewModel };
            SuspendLayout();

            // AmazonWizardPage
            host.Dock = DockStyle.Fill;
            host.Location = new System.Drawing.Point(0, 0);
            host.Size = new System.Drawing.Size(470, 430);
            host.Name = "Association";
            host.TabIndex = 0;
            host.Child = onlineUpdateAssociationControl;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(host);
            Name = "Association";
            Size = new System.Drawing.Size(325, 338);
            StepNext += OnValidatePage;
            SteppedNext += OnCommitSettings;
            ResumeLayout(false);
        }
    }
}
