/*
 * Lets the user pick one of the store codes fetched by the earlier credentials page, then checks
 * it. Stepping in binds that page's codes to the drop-down. Next writes the chosen value into
 * ModuleOnlineStoreCode and runs a connection test, staying on this page if it fails. The
 * credentials page must have fetched its codes before this page is entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Miva.WizardPages
{
    /// <summary>
    /// Wizard page for selecting the Miva store code
    /// </summary>
    public class MivaFinishPage : StoreSetupPageBase
    {
        private IContainer components;
        private Label instructionsLabel;
        private ComboBox storeCombo;

        /// <summary>
        /// Constructor
        /// </summary>
        public MivaFinishPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [stepping into].
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e)
        {
            MivaCredentialsPage credentialsPage = (MivaCredentialsPage) Wizard.FindPage(typeof(MivaCredentialsPage));

            storeCombo.DisplayMember = "Name";
            storeCombo.ValueMember = "Code";
            storeCombo.DataSource = credentialsPage.GetStoreCodes().Select(crs => new KeyValuePair<string, string>(crs.Name, crs.Code)).ToList();
            // Index 0 must exist, so the credentials page has to return at least one code; this
            // also preselects the only choice for the single-store case below.
            storeCombo.SelectedIndex = 0;

            // Skip if there's only one store
            if (credentialsPage.GetStoreCodes().Count == 1)
            {
                // With exactly one code there is nothing for the user to choose, so the step-in is
                // cancelled and marked handled.
                e.SetCancelled(true);
                e.SetHandled(true);
            }
        }

        /// <summary>
        /// Called when [stepping next].
        /// </summary>
        private void OnSteppingNext(object sender, WizardMovingEventArgs e)
        {
            MivaStoreEntity store = GetStore<MivaStoreEntity>();
            // The code goes onto the entity before the test so the connection check sees the
            // chosen value.
            store.ModuleOnlineStoreCode = (string)storeCombo.SelectedValue;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ((MivaStoreModule) StoreShipSettingsLookup.GetStoreType(store)).TestConnection();
            }
            catch (GenericStoreException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                // Other exception types are not caught and propagate out of the handler.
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
            this.instructionsLabel = new Label();
            this.storeCombo = new ComboBox();
            this.SuspendLayout();
            //
            // instructionsLabel
            //
            this.instructionsLabel.Location = new Point(19, 12);
            this.instructionsLabel.Name = "";
            this.instructionsLabel.Size = new Size(417, 31);
            this.instructionsLabel.TabIndex = 0;
            this.instructionsLabel.Text = "";
            //
            // storeCombo
            //
            this.storeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.storeCombo.FormattingEnabled = true;
            this.storeCombo.Location = new Point(48, 48);
            this.storeCombo.MaxDropDownItems = 20;
            this.storeCombo.Name = "";
            this.storeCombo.Size = new Size(264, 21);
            this.storeCombo.TabIndex = 1;
            //
            // MivaFinishPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.storeCombo);
            this.Controls.Add(this.instructionsLabel);
            this.Description = "";
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "";
            this.Size = new Size(467, 214);
            this.Title = "";
            this.SteppingInto += new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoPage);
            this.StepNext += new EventHandler<WizardMovingEventArgs>(this.OnSteppingNext);
            this.ResumeLayout(false);
        }
    }
}
