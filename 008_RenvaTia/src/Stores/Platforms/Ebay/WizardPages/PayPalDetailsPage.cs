/*
 * Collects optional PayPal credentials for the eBay store being configured. On entry the settings
 * control loads from a credential wrapper built on the store and the PayPal API value. The
 * checkbox enables that control, which starts disabled. On Next the flag is stored, and when it is
 * on, the settings are saved back through a fresh wrapper; a failed save keeps the wizard on this
 * page.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using RenvaTia.Data;
using RenvaTia.Stores.Management;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;


namespace RenvaTia.Stores.Platforms.Ebay.WizardPages
{
    /// <summary>
    /// Page for setting up download information for an eBay store
    /// </summary>
    public class PayPalDetailsPage : WizardPage
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private CheckBox checkDownloadPayPal;
        private GroupBox groupBox;
        /// <summary>
        /// Disabled in the designer, and enabled only through the checkbox's CheckedChanged
        /// handler.
        /// </summary>
        private PayPal.PayPalSettingsControl payPAccountControl;

        /// <summary>
        /// Custom instantiation code
        /// </summary>
        public PayPalDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-reads the wizard's store on every access and throws InvalidCastException if the
        /// wizard is not a StoreSetupLauncher.
        /// </summary>
        private EbayStoreEntity Store => (EbayStoreEntity) ((StoreSetupLauncher) Wizard).StoreBeingConfigured;

        /// <summary>
        /// The wizard page is being shown
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardCommitEventArgs e) =>
            payPAccountControl.LoadSettings(new PayPalCredentialWrapper(Store, EnumDescriptions.GetApiValue(StoreTypeCode.PayPal)));

        /// <summary>
        /// Stepping from the page to the next page
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // The flag is written before the save, so it stays set on the store even when saving
            // fails and the page is kept.
            Store.DownloadPayPalDetails = checkDownloadPayPal.Checked;

            if (Store.DownloadPayPalDetails)
            {
                // An unchecked box skips the save entirely, so edits in the settings control are
                // not written to the store.
                if (!payPAccountControl.SaveSettings(new PayPalCredentialWrapper(Store, EnumDescriptions.GetApiValue(StoreTypeCode.PayPal))))
                {
                    // A false result from SaveSettings cancels the move and keeps the wizard on
                    // this page.
                    e.SetPage(this);
                    return;
                }
            }
        }

        /// <summary>
        /// Need to enable/disable controls when the checkbox is toggled
        /// </summary>
        private void OnChangeCheckDownload(object sender, EventArgs e) =>
            payPAccountControl.Enabled = checkDownloadPayPal.Checked;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base class cleans up the control
            // itself.
            if (disposing && components != null)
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
            int resourceOffset = 12;

            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            checkDownloadPayPal = new System.Windows.Forms.CheckBox();
            groupBox = new System.Windows.Forms.GroupBox();
            payPAccountControl = new RenvaTia.Stores.Platforms.PayPal.PayPalSettingsControl();
            groupBox.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(37, 18);
            label1.Name = ResourceLookup.GetString("Text.label1", resourceOffset);
            label1.Size = new System.Drawing.Size(523, 31);
            label1.TabIndex = 0;
            label1.Text = ResourceLookup.GetString("Text.label1", resourceOffset);
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(37, 58);
            label2.Name = ResourceLookup.GetString("Text.label2", resourceOffset);
            label2.Size = new System.Drawing.Size(521, 35);
            label2.TabIndex = 1;
            label2.Text = ResourceLookup.GetString("Text.label2", resourceOffset);
            // 
            // checkDownloadPayPal
            // 
            checkDownloadPayPal.AutoSize = true;
            checkDownloadPayPal.Location = new System.Drawing.Point(42, 96);
            checkDownloadPayPal.Name = ResourceLookup.GetString("Text.checkDownloadPayPal", resourceOffset);
            checkDownloadPayPal.Size = new System.Drawing.Size(272, 17);
            checkDownloadPayPal.TabIndex = 3;
            checkDownloadPayPal.Text = ResourceLookup.GetString("Text.checkDownloadPayPal", resourceOffset);
            checkDownloadPayPal.UseVisualStyleBackColor = true;
            checkDownloadPayPal.CheckedChanged += OnChangeCheckDownload;
            // 
            // groupBox
            // 
            groupBox.Controls.Add(payPAccountControl);
            groupBox.Location = new System.Drawing.Point(66, 123);
            groupBox.Name = ResourceLookup.GetString("Text.groupBox1", resourceOffset);
            groupBox.Size = new System.Drawing.Size(505, 174);
            groupBox.TabIndex = 4;
            groupBox.TabStop = false;
            groupBox.Text = ResourceLookup.GetString("Text.groupBox1", resourceOffset);
            // 
            // payPAccountControl
            // 
            payPAccountControl.Enabled = false;
            payPAccountControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            payPAccountControl.Location = new System.Drawing.Point(10, 16);
            payPAccountControl.MinimumSize = new System.Drawing.Size(427, 142);
            payPAccountControl.Name = ResourceLookup.GetString("Name.payPalLogin", resourceOffset);
            payPAccountControl.Size = new System.Drawing.Size(471, 142);
            payPAccountControl.TabIndex = 3;
            // 
            // PayPalDetailsPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox);
            Controls.Add(checkDownloadPayPal);
            Controls.Add(label2);
            Controls.Add(label1);
            Description = ResourceLookup.GetString("PageDescription", resourceOffset);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Name = ResourceLookup.GetString("PageName", resourceOffset);
            Size = new System.Drawing.Size(615, 300);
            Title = ResourceLookup.GetString("PageTitle", resourceOffset);
            AddPageChanging(OnSteppingIntoPage);
            AddNextPageCommitted(OnStepNext);
            groupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
