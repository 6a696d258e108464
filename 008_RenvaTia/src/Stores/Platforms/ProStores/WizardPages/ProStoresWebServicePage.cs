/*
 * Lets the user choose between entering a store or administration URL by hand and an automatic
 * option. On a forward step, the page-changing event is cancelled when the store's LoginMethod is
 * 1. On Next with the manual option selected, a non-empty trimmed address is required. A scoped
 * web client then fetches token details for that address, and the store's configurer applies them.
 * With the automatic option selected, Next does nothing on this page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.ProStores.WizardPages
{
    /// <summary>
    /// ProStores web service selection wizard page
    /// </summary>
    public class ProStoresWebServicePage : StoreSetupPageBase
    {
        private System.ComponentModel.IContainer components;
        private Label labelTitle;
        private Label labelDescription;
        private RadioButton radioManual;
        private TextBox urlManualEntry;
        private Label labelUrl;
        private RadioButton radioAutomatic;
        private Label labelAutomatic;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresWebServicePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializing the control
        /// </summary>
        private void OnWizardPageInitializing(object sender, WizardCommitEventArgs e)
        {
            // Restricting the check to forward steps means stepping back onto the page is never
            // cancelled here.
            if (e.GetAction() == WizardStepReason.StepForward)
            {
                e.SetCancelled(GetStore<ProStoresStoreEntity>().LoginMethod == 1);
            }
        }

        /// <summary>
        /// The user has cheked the manual radio button
        /// </summary>
        private void OnCheckedManual(object sender, EventArgs e)
        {
            // Both radio buttons raise this handler, so the text box is enabled exactly while the
            // manual option is checked.
            urlManualEntry.Enabled = radioManual.Checked;
        }

        /// <summary>
        /// Next is being pressed
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            ProStoresStoreEntity store = GetStore<ProStoresStoreEntity>();

            // Validate that they filled it in
            if (radioManual.Checked)
            {
                string storeAddress = urlManualEntry.Text.Trim();

                // If its not filled in, just alert them
                if (storeAddress.Length == 0)
                {
                    MessageHelper.ShowWarning(this, "You must fill in the URL to your ProStores store or desired administration URL.");
                    e.SetPage(this);
                    return;
                }

                // The wait cursor covers the blocking token request below.
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // The scope is disposed after the token lookup, ending the resolved client's
                    // lifetime.
                    using (var scope = ApplicationContainer.BeginScope())
                    {
                        XmlDocument accountInfo = scope.Resolve<ProStoresWebClient>().GetTokenDetails(storeAddress);
                        ((ProStoresStoreConfigurer) StoreShipSettingsLookup.GetStoreType(store)).UpdateStoreSettings(storeAddress, accountInfo);
                    }
                }
                catch (ProStoresException ex)
                {
                    // Only ProStoresException is caught; any other exception from the lookup or
                    // the update propagates to the caller.
                    MessageHelper.ShowError(this, $"RenvaTia found your ProStores site, but was unable to determine your API permissions: {ex.Message}");
                    e.SetPage(this);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal and only when it was created.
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
            this.labelTitle = new Label();
            this.labelDescription = new Label();
            this.radioManual = new RadioButton();
            this.urlManualEntry = new TextBox();
            this.labelUrl = new Label();
            this.radioAutomatic = new RadioButton();
            this.labelAutomatic = new Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(19, 12);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(473, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "";
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new Point(19, 37);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(461, 35);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "";
            // 
            // radioManual
            // 
            this.radioManual.AutoSize = true;
            this.radioManual.Checked = true;
            this.radioManual.Location = new Point(40, 75);
            this.radioManual.Name = "radioManual";
            this.radioManual.Size = new Size(269, 17);
            this.radioManual.TabIndex = 2;
            this.radioManual.TabStop = true;
            this.radioManual.Text = "";
            this.radioManual.UseVisualStyleBackColor = true;
            this.radioManual.CheckedChanged += new EventHandler(this.OnCheckedManual);
            // 
            // urlManualEntry
            // 
            this.urlManualEntry.Location = new Point(151, 96);
            this.urlManualEntry.Name = "urlManualEntry";
            this.urlManualEntry.Size = new Size(365, 21);
            this.urlManualEntry.TabIndex = 5;
            // 
            // labelUrl
            // 
            this.labelUrl.AutoSize = true;
            this.labelUrl.Location = new Point(61, 99);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Size = new Size(84, 13);
            this.labelUrl.TabIndex = 4;
            this.labelUrl.Text = "";
            // 
            // radioAutomatic
            // 
            this.radioAutomatic.AutoSize = true;
            this.radioAutomatic.Location = new Point(40, 124);
            this.radioAutomatic.Name = "radioAutomatic";
            this.radioAutomatic.Size = new Size(203, 17);
            this.radioAutomatic.TabIndex = 6;
            this.radioAutomatic.Text = "";
            this.radioAutomatic.UseVisualStyleBackColor = true;
            this.radioAutomatic.CheckedChanged += new EventHandler(this.OnCheckedManual);
            // 
            // labelAutomatic
            // 
            this.labelAutomatic.AutoSize = true;
            this.labelAutomatic.ForeColor = SystemColors.GrayText;
            this.labelAutomatic.Location = new Point(55, 144);
            this.labelAutomatic.Name = "labelAutomatic";
            this.labelAutomatic.Size = new Size(453, 13);
            this.labelAutomatic.TabIndex = 7;
            this.labelAutomatic.Text = "";
            // 
            // ProStoresWebServicePage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelAutomatic);
            this.Controls.Add(this.radioAutomatic);
            this.Controls.Add(this.urlManualEntry);
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.radioManual);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelTitle);
            this.Name = "ProStoresWebServicePage";
            this.Size = new Size(554, 267);
            this.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnWizardPageInitializing));
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
