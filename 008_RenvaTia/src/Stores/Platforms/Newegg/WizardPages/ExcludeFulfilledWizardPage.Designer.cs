using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Stores.Platforms.Newegg.WizardPages
{
    /// <summary>
    /// Wizard page for managing which Newegg orders are downloaded
    /// </summary>
    public class ExcludeFulfilledWizardPage : StoreSetupPageBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private PictureBox pictureBox;

        private Label label25;

        private CheckBox excludeFbaOrders;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExcludeFulfilledWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the setting from the store when stepping into the page
        /// </summary>
        private void HandleStepActivating(object sender, WizardCommitEventArgs e)
        {
            NeweggStoreEntity store = GetStore<NeweggStoreEntity>();
            this.excludeFbaOrders.Checked = store.ExcludeFulfilledByNewegg;
        }

        /// <summary>
        /// Save the setting to the store when moving to the next page
        /// </summary>
        private void HandleStepNext(object sender, WizardMovingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GetStore<NeweggStoreEntity>().ExcludeFulfilledByNewegg = this.excludeFbaOrders.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.label25 = new Label();
            this.pictureBox
                        = new PictureBox();
            this.excludeFbaOrders
                        = new CheckBox();
            ((ISupportInitialize)(this.pictureBox
            )).BeginInit();
            this.SuspendLayout();
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(36, 12);
            this.label25.Name = "label25";
            this.label25.Size = new Size(107, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Manage orders";
            //
            // pictureBox1
            //
            this.pictureBox
            .Image = global::RenvaTia.Properties.Resources.notebook_preferences;
            this.pictureBox
            .Location = new System.Drawing.Point(14, 11);
            this.pictureBox
            .Name = "pictureBox1";
            this.pictureBox
            .Size = new Size(16, 16);
            this.pictureBox
            .SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox
            .TabIndex = 20;
            this.pictureBox
            .TabStop = false;
            //
            // excludeFbaOrdersCheckBox
            //
            this.excludeFbaOrders
            .AutoSize = true;
            this.excludeFbaOrders
            .Location = new System.Drawing.Point(39, 33);
            this.excludeFbaOrders
            .Name = "excludeFulfilledByNewegg";
            this.excludeFbaOrders
            .Size = new System.Drawing.Size(277, 17);
            this.excludeFbaOrders
            .TabIndex = 18;
            this.excludeFbaOrders
            .Text = "Exclude orders that are fulfilled by Newegg";
            this.excludeFbaOrders
            .UseVisualStyleBackColor = true;
            //
            // NeweggManageOrdersPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.pictureBox
            );
            this.Controls.Add(this.label25);
            this.Controls.Add(this.excludeFbaOrders
                        );
            this.Name = "NeweggManageOrdersPage";
            this.Size = new Size(432, 156);
            AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(HandleStepNext));
            AddPageChanging(new EventHandler<WizardCommitEventArgs>(HandleStepActivating));
            ((ISupportInitialize)(this.pictureBox
            )).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
