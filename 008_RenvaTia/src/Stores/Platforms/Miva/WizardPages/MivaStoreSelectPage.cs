/*
 * Collects the manual order number option and the store settings for a new store during setup.
 * Stepping in loads the current store entity into the settings control. Next copies the checkbox
 * into LiveManualOrderNumbers and asks the control to save, keeping the wizard here when saving
 * fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Miva.WizardPages
{
    /// <summary>
    /// Wizard page for the order number and store settings of a new Miva store
    /// </summary>
    public class MivaStoreSelectPage : StoreSetupPageBase
    {
        private IContainer components;
        private Label headerLabel;
        private Label descriptionLabel;
        private CheckBox liveManualOrdCheck;
        private Label settingsLabel;
        private MivaStoreSettingsControl storeSettingsControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public MivaStoreSelectPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [commit].
        /// </summary>
        private void OnCommit(object sender, WizardCommitEventArgs e)
        {
            MivaStoreEntity store = GetStore<MivaStoreEntity>();

            // Wired to SteppingInto rather than a commit event, so the control is refreshed from
            // the entity each time the page is entered.
            storeSettingsControl.LoadStore(store);
        }

        /// <summary>
        /// Called when [stepping next].
        /// </summary>
        private void OnSteppingNext(object sender, WizardMovingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            MivaStoreEntity store = GetStore<MivaStoreEntity>();

            // Set before SaveToEntity, so the entity keeps this value even when the control's save
            // fails.
            store.LiveManualOrderNumbers = liveManualOrdCheck.Checked;

            if (!storeSettingsControl.SaveToEntity(store))
            {
                // A false result from SaveToEntity sends the wizard back to this page.
                e.SetPage(this);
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
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MivaStoreSelectPage));
            this.headerLabel = new Label();
            this.descriptionLabel = new Label();
            this.liveManualOrdCheck = new CheckBox();
            this.settingsLabel = new Label();
            this.storeSettingsControl = new MivaStoreSettingsControl();
            this.SuspendLayout();
            //
            // headerLabel
            //
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headerLabel.Location = new Point(19, 12);
            this.headerLabel.Name = "";
            this.headerLabel.Size = new Size(89, 13);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "";
            //
            // descriptionLabel
            //
            this.descriptionLabel.Location = new Point(34, 32);
            this.descriptionLabel.Name = "";
            this.descriptionLabel.Size = new Size(451, 43);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = resources.GetString("");
            //
            // liveManualOrdCheck
            //
            this.liveManualOrdCheck.AutoSize = true;
            this.liveManualOrdCheck.Location = new Point(37, 79);
            this.liveManualOrdCheck.Name = "";
            this.liveManualOrdCheck.Size = new Size(319, 17);
            this.liveManualOrdCheck.TabIndex = 2;
            this.liveManualOrdCheck.Text = "";
            this.liveManualOrdCheck.UseVisualStyleBackColor = true;
            //
            // settingsLabel
            //
            this.settingsLabel.AutoSize = true;
            this.settingsLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.settingsLabel.Location = new Point(19, 113);
            this.settingsLabel.Name = "";
            this.settingsLabel.Size = new Size(117, 13);
            this.settingsLabel.TabIndex = 7;
            this.settingsLabel.Text = "";
            //
            // storeSettingsControl
            //
            this.storeSettingsControl.Location = new Point(22, 129);
            this.storeSettingsControl.Name = "";
            this.storeSettingsControl.Size = new Size(404, 78);
            this.storeSettingsControl.TabIndex = 8;
            //
            // MivaStoreSelectPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.storeSettingsControl);
            this.Controls.Add(this.settingsLabel);
            this.Controls.Add(this.liveManualOrdCheck);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.headerLabel);
            this.Name = "";
            this.Size = new Size(500, 276);
            this.StepNext += new EventHandler<WizardMovingEventArgs>(this.OnSteppingNext);
            this.SteppingInto += new EventHandler<WizardCommitEventArgs>(this.OnCommit);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
