/*
 * Wizard page where the user enters Sears account credentials in an embedded panel.
 * InitializeComponent registers OnStepNext to run when the move to the next page is committed.
 * OnStepNext asks the panel whether the store being set up is available and keeps the wizard on
 * this page if it is not.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Sears.WizardPages
{
    /// <summary>
    /// Credentials entry page for account-based authentication.
    /// </summary>
    public class SearsAccountWizardPage : StoreSetupPageBase
    {
        private IContainer components;
        private SearsAccountPanel accountPanel;

        /// <summary>
        /// Default ctor
        /// </summary>
        public SearsAccountWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Step next of credentials page
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // The availability check can take a noticeable time, so a wait cursor is shown first.
            Cursor.Current = Cursors.WaitCursor;

            SearsStoreEntity store = GetStore<SearsStoreEntity>();
            if (!accountPanel.IsStoreAvailable(store))
            {
                // Sending the move back to this page stops the wizard from advancing, so the user
                // can correct the credentials.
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.accountPanel = new SearsAccountPanel();
            this.SuspendLayout();
            //
            // accountPanel
            //
            this.accountPanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountPanel.Location = new Point(12, 10);
            this.accountPanel.Name = "accountPanel";
            this.accountPanel.Size = new Size(482, 156);
            this.accountPanel.TabIndex = 1;
            //
            // SearsAccountWizardPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.accountPanel);
            this.Description = "Enter your Sears account information.";
            this.Name = "SearsAccountWizardPage";
            this.Size = new Size(540, 222);
            this.Title = "Account Credentials";
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
        }
    }
}
