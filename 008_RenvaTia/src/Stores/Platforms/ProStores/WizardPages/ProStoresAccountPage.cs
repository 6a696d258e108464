/*
 * Hosts an account panel inside a setup wizard page. The page-changing event is cancelled whenever
 * the store's LoginMethod is 1. On Next, the panel's input is bound to the store, and the wizard
 * is sent back to this same page when binding fails.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.ProStores.WizardPages
{
    /// <summary>
    /// ProStores account setup page
    /// </summary>
    public class ProStoresAccountPage : StoreSetupPageBase
    {
        /// <summary>
        /// Designer container; it is released in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ProStoresAccountPanel controlBindAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresAccountPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializing the control
        /// </summary>
        private void OnWizardPageInitializing(object sender, WizardCommitEventArgs e)
        {
            // Any LoginMethod other than 1 leaves the event uncancelled, so the page change goes
            // ahead.
            e.SetCancelled(GetStore<ProStoresStoreEntity>().LoginMethod == 1);
        }

        /// <summary>
        /// The wizard is stepping next
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            ProStoresStoreEntity store = GetStore<ProStoresStoreEntity>();

            // bind to store if possible
            if (controlBindAccount.TryBindToStore(store))
            {
                // StoreName is derived from ShortName only after a successful bind.
                store.StoreName = "" + store.ShortName;
            }
            else
            {
                // Binding failed, so we don't allow continuing
                e.SetPage(this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so managed components are not
            // touched during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the layout of the page
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBindAccount = new ProStoresAccountPanel();
            this.SuspendLayout();
            // 
            // controlBindAccount
            // 
            this.controlBindAccount.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.controlBindAccount.Location = new Point(3, 4);
            this.controlBindAccount.Name = "controlBindAccount";
            this.controlBindAccount.Size = new Size(458, 236);
            this.controlBindAccount.TabIndex = 0;
            // 
            // ProStoresAccountPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.controlBindAccount);
            this.Name = "ProStoresAccountPage";
            this.Size = new Size(510, 278);
            this.AddPageChanging(new System.EventHandler<WizardCommitEventArgs>(this.OnWizardPageInitializing));
            this.AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
        }
    }
}
