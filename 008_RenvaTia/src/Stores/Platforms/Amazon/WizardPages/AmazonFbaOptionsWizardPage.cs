/*
 * Store setup wizard page that shows the store's ExcludeFBA flag in a checkbox.
 * InitializeComponent registers two handlers. OnLoadCustomStep runs on page changing and copies
 * the flag from the AmazonStoreEntity into the checkbox. OnWizardPageComplete runs on a committed
 * move to the next page and writes the checkbox back into the store. The entity returned by
 * GetStore is the only shared state, and nothing is validated, so this page never blocks the move
 * forward.
 */
namespace RenvaTia.Stores.Platforms.Amazon.WizardPages
{
    using System;
    using System.Windows.Forms;
    using Data.Model.EntityClasses;
    using Selteza.Shared.Threading;
    using Management;
    using RenvaTia.UI.Wizard;

    /// <summary>
    /// Class for setting ExcludeFBA option
    /// </summary>
    public class AmazonFbaOptionsWizardPage : StoreSetupPageBase
    {
        private System.ComponentModel.IContainer components;
        private PictureBox iconImageLabel;
        private Label label1;
        private CheckBox excludeFBACheckBox;

        /// <summary>
        /// Cosntructor
        /// </summary>
        public AmazonFbaOptionsWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load custom AmazonStoreEntity fields.
        /// </summary>
        private void OnLoadCustomStep(object sender, WizardCommitEventArgs e)
        {
            AmazonStoreEntity store = GetStore<AmazonStoreEntity>();
            // Runs on every page-changing event, so the checkbox shows the entity's value at that
            // moment rather than a value read once at construction.
            excludeFBACheckBox.Checked = store.ExcludeFBA;
        }

        /// <summary>
        /// Put values from this page into the store.
        /// </summary>
        private void OnWizardPageComplete(object sender, WizardMovingEventArgs e)
        {
            AmazonStoreEntity store = GetStore<AmazonStoreEntity>();
            // Only a committed move to the next page writes the flag back, and this class sets it
            // nowhere else.
            store.ExcludeFBA = excludeFBACheckBox.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int resources = 5;
            this.iconImageLabel = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.excludeFBACheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.iconImageLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // iconImageLabel
            // 
            this.iconImageLabel.Image = global::RenvaTia.Properties.Resources.notebook_preferences;
            this.iconImageLabel.Location = new System.Drawing.Point(27, 12);
            this.iconImageLabel.Name = ResourceLookup.CreateTimeout("", resources);
            this.iconImageLabel.Size = new System.Drawing.Size(16, 16);
            this.iconImageLabel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.iconImageLabel.TabIndex = 1;
            this.iconImageLabel.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resources), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(45, 14);
            this.label1.Name = ResourceLookup.CreateTimeout("", resources);
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = ResourceLookup.CreateTimeout("", resources);
            // 
            // excludeFBACheckBox
            // 
            this.excludeFBACheckBox.AutoSize = true;
            this.excludeFBACheckBox.Location = new System.Drawing.Point(48, 35);
            this.excludeFBACheckBox.Name = ResourceLookup.CreateTimeout("", resources);
            this.excludeFBACheckBox.Size = new System.Drawing.Size(308, 17);
            this.excludeFBACheckBox.TabIndex = 3;
            this.excludeFBACheckBox.Text = ResourceLookup.CreateTimeout("", resources);
            this.excludeFBACheckBox.UseVisualStyleBackColor = true;
            // 
            // ctrlAmazonExcludeFBA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.Controls.Add(this.excludeFBACheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.iconImageLabel);
            this.Name = ResourceLookup.CreateTimeout("", resources);
            this.Size = new System.Drawing.Size(460, 216);
            AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnWizardPageComplete));
            AddPageChanging(new System.EventHandler<WizardCommitEventArgs>(this.OnLoadCustomStep));
            ((System.ComponentModel.ISupportInitialize)(this.iconImageLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
