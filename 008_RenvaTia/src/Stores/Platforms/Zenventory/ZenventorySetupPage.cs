/*
 * First setup page for this store type, hosting the account control and a link label whose URL
 * comes from the store type's settings key. On Next the account control writes its fields into the
 * store and may test them itself. If it accepts, the page tests the connection again and shows
 * either a wrapped configuration error or the plain store error. Any failure keeps the wizard on
 * this page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using HyperlinkLabel = RenvaTia.UI.Controls.HyperlinkLabel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Zenventory
{
    /// <summary>
    /// Account information page in the wizard for setting up a Zenventory store
    /// </summary>
    public class ZenventorySetupPage : StoreSetupPageBase
    {
        private IContainer components;
        private ZenventoryAccountControl accountControl;
        private Label requestInfoLabel;
        private HyperlinkLabel siteRequestLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public ZenventorySetupPage()
        {
            InitializeComponent();

            ZenventoryStoreOptions storeType = (ZenventoryStoreOptions) StoreShipSettingsLookup.GetStoreType(StoreTypeCode.Zenventory);

            // Replaces the empty URL that InitializeComponent sets, so it must run after that
            // call.
            siteRequestLabel.SetUrl(storeType.GetStoreSettingsKey());
        }

        /// <summary>
        /// Called when the user is about to advance to the next page.
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            GenericModuleStoreEntity store = GetStore<GenericModuleStoreEntity>();

            // IsStoreAvailable already shows its own error on a failed test, so only the page
            // change is needed when it returns false.
            if (accountControl.IsStoreAvailable(store))
            {
                GenericStoreModule storeType = (GenericStoreModule) StoreShipSettingsLookup.GetStoreType(store);

                try
                {
                    // Runs even if IsStoreAvailable just tested, so a store with changed fields is
                    // tested twice.
                    storeType.TestConnection();
                }
                catch (GenericModuleConfigurationException ex)
                {
                    // Configuration errors are caught first and get a lead-in naming the module;
                    // other store errors show their text as is.
                    string message = string.Format("The RenvaTia module for Zenventory reported the following error:\n\n{0}", ex.Message);
                    MessageHelper.ShowError(this, message);
                    e.SetPage(this);
                }
                catch (GenericStoreException ex)
                {
                    MessageHelper.ShowError(this, ex.Message);
                    e.SetPage(this);
                }
            }
            else
            {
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
            this.accountControl = new ZenventoryAccountControl();
            this.requestInfoLabel = new Label();
            this.siteRequestLabel = new HyperlinkLabel();
            this.SuspendLayout();
            //
            // accountControl
            //
            this.accountControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountControl.Location = new Point(12, 10);
            this.accountControl.Name = "";
            this.accountControl.Size = new Size(482, 188);
            this.accountControl.TabIndex = 1;
            //
            // requestInfoLabel
            //
            this.requestInfoLabel.AutoSize = true;
            this.requestInfoLabel.Location = new Point(9, 96);
            this.requestInfoLabel.Name = "";
            this.requestInfoLabel.Size = new Size(197, 13);
            this.requestInfoLabel.TabIndex = 5;
            this.requestInfoLabel.Text = "";
            //
            // siteRequestLabel
            //
            this.siteRequestLabel.AutoSize = true;
            this.siteRequestLabel.Cursor = Cursors.Hand;
            this.siteRequestLabel.Font = new Font("", 8.25F, FontStyle.Underline);
            this.siteRequestLabel.ForeColor = Color.Blue;
            this.siteRequestLabel.Location = new Point(203, 96);
            this.siteRequestLabel.Name = "";
            this.siteRequestLabel.Size = new Size(51, 13);
            this.siteRequestLabel.TabIndex = 4;
            this.siteRequestLabel.Text = "";
            this.siteRequestLabel.SetUrl("");
            //
            // ZenventorySetupPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.requestInfoLabel);
            this.Controls.Add(this.siteRequestLabel);
            this.Controls.Add(this.accountControl);
            this.Name = "";
            this.Size = new Size(563, 203);
            this.StepNext += new EventHandler<WizardMovingEventArgs>(this.OnStepNext);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
