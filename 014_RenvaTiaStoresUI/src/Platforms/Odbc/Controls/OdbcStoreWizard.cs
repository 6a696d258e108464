/*
 * Edits an ODBC store through a cloned copy and copies the edited import and upload settings back
 * to the original only when the wizard closes with OK. LoadOdbcStore must run first. It keeps the
 * original, stores a clone as the edited store and appends the caller's extra pages.
 * GetEditedStore hands out that clone, so any close other than OK leaves the original entity as it
 * was.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using RenvaTia.Data;
using RenvaTia.UI.Wizard;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// The wizard used for configuring ODBC stores
    /// </summary>
    public class OdbcStoreWizard : WizardForm, IOdbcWizard
    {
        /// <summary>
        /// The entity given to LoadOdbcStore, which receives the copied fields in OnFormClosed.
        /// </summary>
        OdbcStoreEntity odbcStore;
        /// <summary>
        /// The clone that the wizard edits, returned by GetEditedStore.
        /// </summary>
        StoreEntity newStore;

        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public OdbcStoreWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the wizard with an initial store
        /// </summary>
        public void LoadOdbcStore(OdbcStoreEntity odbcStoreEntity, IEnumerable<WizardPage> additionalPages)
        {
            this.odbcStore = odbcStoreEntity;
            // Edits go to this clone rather than the original, so cancelling needs no undo step.
            SetEditedStore(EntityCollectionHelper.CloneEntity(odbcStoreEntity, false));

            // The extra pages come after any pages already in Pages. A null sequence makes ToArray
            // throw.
            Pages.AddRange(additionalPages.ToArray());
        }

        /// <summary>
        /// Gets the copy of the store that the wizard edits
        /// </summary>
        public StoreEntity GetEditedStore()
        {
            return newStore;
        }

        /// <summary>
        /// Sets the copy of the store that the wizard edits
        /// </summary>
        private void SetEditedStore(StoreEntity store)
        {
            newStore = store;
        }

        /// <summary>
        /// Called when [form closed].
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on FormClosed, as wired in InitializeComponent. Every result other than OK
            // skips the copy.
            if (DialogResult == DialogResult.OK)
            {
                // Only the eleven import and upload properties below are copied back. Any other
                // change made to the clone is dropped.
                OdbcStoreEntity newOdbcStore = (OdbcStoreEntity) GetEditedStore();

                // Copy the changes back into the original entity

                odbcStore.ImportConnectionString = newOdbcStore.ImportConnectionString;
                odbcStore.ImportMap = newOdbcStore.ImportMap;
                // This value decides whether OdbcStoreControlFactory shows OdbcHelpPanel (value 2)
                // or a MessageBanner.
                odbcStore.ImportStrategy = newOdbcStore.ImportStrategy;
                odbcStore.ImportColumnSourceType = newOdbcStore.ImportColumnSourceType;
                odbcStore.ImportColumnSource = newOdbcStore.ImportColumnSource;
                odbcStore.ImportOrderItemStrategy = newOdbcStore.ImportOrderItemStrategy;
                odbcStore.UploadStrategy = newOdbcStore.UploadStrategy;
                odbcStore.UploadMap = newOdbcStore.UploadMap;
                odbcStore.UploadColumnSourceType = newOdbcStore.UploadColumnSourceType;
                odbcStore.UploadColumnSource = newOdbcStore.UploadColumnSource;
                odbcStore.UploadConnectionString = newOdbcStore.UploadConnectionString;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize) (this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // nextButton
            //
            this.nextButton.Location = new Point(359, 576);
            //
            // cancelButton
            //
            this.cancelButton.Location = new Point(440, 576);
            //
            // backButton
            //
            this.backButton.Location = new Point(278, 576);
            //
            // mainPanel
            //
            this.mainPanel.Size = new Size(524, 504);
            //
            // etchedLine
            //
            this.etchedLine.Location = new Point(0, 566);
            this.etchedLine.Size = new Size(538, 2);
            //
            // topPanelImage
            //
            this.topPanelImage.Location = new Point(481, 3);
            //
            // topPanel
            //
            this.topPanel.Size = new Size(534, 56);
            //
            // OdbcStoreWizard
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(534, 611);
            this.MinimumSize = new Size(550, 650);
            this.Name = "OdbcStoreWizard";
            this.SetLastPageCancelable(true);
            this.Text = "";
            this.FormClosed += new FormClosedEventHandler(this.OnFormClosed);
            ((ISupportInitialize) (this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
