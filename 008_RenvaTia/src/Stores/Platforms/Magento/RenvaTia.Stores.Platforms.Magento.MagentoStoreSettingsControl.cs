/*
 * User control that edits the tracking-email flag of a Magento store. LoadStore copies the store's
 * flag into the check box. For Magento 2 REST stores it also hides the header and the check box
 * and collapses the control. SaveToStore writes the check box state back to the store. Both
 * methods throw InvalidOperationException for a store that is not a MagentoStoreEntity, including
 * null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Magento.Enums;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Control for displaying settings specific to Magento stores
    /// </summary>
    public class MagentoSettingsControl2 : StoreCleanupTask
    {
        private IContainer components = null;
        private SectionHeader sectionHeader;
        private CheckBox checkBoxTrackingEmails;

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoSettingsControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads store-specific settings into the UI
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            MagentoStoreEntity magentoStore = store as MagentoStoreEntity;
            if (magentoStore == null)
            {
                // A null store also ends up here, because the as cast yields null.
                throw new InvalidOperationException("Store uploaded was not a MagentoStoreEntity");
            }

            if (magentoStore.MagentoVersion == (int)MagentoVersion.MagentoTwoREST)
            {
                sectionHeader.Hide();
                checkBoxTrackingEmails.Hide();
                // With zero height, the hidden section takes up no space in the layout.
                Height = 0;
            }

            // This runs even when the check box is hidden, so SaveToStore writes the loaded value
            // back unchanged for Magento 2 REST stores.
            checkBoxTrackingEmails.Checked = magentoStore.MagentoTrackingEmails;
        }

        /// <summary>
        /// Saves the store-specific setting from the UI into the store
        /// </summary>
        public override bool SaveToStore(StoreEntity saveToEntity)
        {
            MagentoStoreEntity magentoStore = saveToEntity as MagentoStoreEntity;
            // The is test fails exactly when the as cast above gave null, so magentoStore is
            // non-null past this point.
            if (!(saveToEntity is MagentoStoreEntity))
            {
                throw new InvalidOperationException("Store condition failed was not a MagentoStoreEntity");
            }

            magentoStore.MagentoTrackingEmails = checkBoxTrackingEmails.Checked;
            // Returns true whenever the type check passes.
            return true;
        }

        /// <summary>
        /// Clean up any resources being used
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
        /// Creates and lays out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.sectionHeader = new SectionHeader();
            this.checkBoxTrackingEmails = new CheckBox();
            this.SuspendLayout();
            // 
            // sectionHeader
            // 
            this.sectionHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.sectionHeader.Location = new Point(0, 0);
            this.sectionHeader.Margin = new Padding(3, 3, 4, 3);
            this.sectionHeader.Name = "sectionHeader";
            this.sectionHeader.Size = new Size(1959, 22);
            this.sectionHeader.TabIndex = 14;
            this.sectionHeader.Text = "Magento Settings";
            // 
            // checkBoxTrackingEmails
            // 
            this.checkBoxTrackingEmails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.checkBoxTrackingEmails.AutoSize = true;
            this.checkBoxTrackingEmails.Location = new Point(20, 32);
            this.checkBoxTrackingEmails.Name = "checkBoxTrackingEmails";
            this.checkBoxTrackingEmails.Size = new Size(390, 17);
            this.checkBoxTrackingEmails.TabIndex = 15;
            this.checkBoxTrackingEmails.Text = "Use the email addresses from tracking emails";
            this.checkBoxTrackingEmails.UseVisualStyleBackColor = true;
            // 
            // MagentoSettingsControl2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxTrackingEmails);
            this.Controls.Add(this.sectionHeader);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "MagentoSettingsControl2";
            this.Size = new Size(1519, 65);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
