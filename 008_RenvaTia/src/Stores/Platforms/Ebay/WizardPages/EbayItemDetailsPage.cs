/*
 * A single checkbox page: when the wizard commits the move to the next page, the box's state
 * becomes the store's DownloadItemDetails flag. All texts and names are looked up through
 * ResourceLookup with offset 17.
 */
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.WizardPages
{
    /// <summary>
    /// Page for setting up download information for an eBay store
    /// </summary>
    public class EbayItemDetailsPage : StoreSetupPageBase
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkDownloadItemDetails;
        private Label label2;

        /// <summary>
        /// Custom instantiation code
        /// </summary>
        public EbayItemDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stepping from the page to the next page
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // Runs only on a committed forward move. The designer never sets Checked, so the flag
            // is written false unless the user ticks the box.
            GetStore<EbayStoreEntity>().DownloadItemDetails = checkDownloadItemDetails.Checked;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int resourceOffset = 17;

            checkDownloadItemDetails = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // checkDownloadItemDetails
            // 
            checkDownloadItemDetails.AutoSize = true;
            checkDownloadItemDetails.Location = new System.Drawing.Point(20, 15);
            checkDownloadItemDetails.Name = ResourceLookup.GetString("Text.checkDownloadPayPal", resourceOffset);
            checkDownloadItemDetails.Size = new System.Drawing.Size(285, 17);
            checkDownloadItemDetails.TabIndex = 4;
            checkDownloadItemDetails.Text = ResourceLookup.GetString("Text.checkDownloadPayPal", resourceOffset);
            checkDownloadItemDetails.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.DimGray;
            label2.Location = new System.Drawing.Point(33, 35);
            label2.Name = ResourceLookup.GetString("Text.label2", resourceOffset);
            label2.Size = new System.Drawing.Size(299, 13);
            label2.TabIndex = 5;
            label2.Text = ResourceLookup.GetString("Text.label2", resourceOffset);
            // 
            // EbayItemDetailsPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label2);
            Controls.Add(checkDownloadItemDetails);
            Description = ResourceLookup.GetString("PageDescription", resourceOffset);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Name = ResourceLookup.GetString("PageName", resourceOffset);
            Size = new System.Drawing.Size(615, 300);
            Title = ResourceLookup.GetString("PageTitle", resourceOffset);
            AddNextPageCommitted(OnStepNext);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
