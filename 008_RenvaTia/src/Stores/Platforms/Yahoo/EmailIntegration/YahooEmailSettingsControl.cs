/*
 * Settings section that shows a store's email accounts in a grid under a "Your Email Account"
 * header. LoadStore hands only the store's ID to the grid, which does its own loading.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// Settings control for Yahoo! stores
    /// </summary>
    public class YahooEmailSettingsControl : StoreCleanupTask
    {
        private IContainer components;
        private RenvaTia.UI.Controls.SectionHeader authenticationEmailCollapsiblePanel;
        private EmailAccountGrid transactionSettingsControl;
        private System.Windows.Forms.Label titleLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooEmailSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading
        /// </summary>
        public override void LoadStore(StoreEntity store)
        {
            // Only StoreID is passed, so the grid must fetch the accounts itself. Other store
            // fields are not used here.
            transactionSettingsControl.LoadStore(store.StoreID);
        }

        /// <summary>
        /// Control is being disposed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.authenticationEmailCollapsiblePanel = new RenvaTia.UI.Controls.SectionHeader();
            this.transactionSettingsControl = new Stores.Platforms.Yahoo.EmailIntegration.EmailAccountGrid();
            this.titleLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // authenticationEmailCollapsiblePanel
            // 
            this.authenticationEmailCollapsiblePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.authenticationEmailCollapsiblePanel.Location = new System.Drawing.Point(0, 0);
            this.authenticationEmailCollapsiblePanel.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.authenticationEmailCollapsiblePanel.Name = "authenticationEmailCollapsiblePanel";
            this.authenticationEmailCollapsiblePanel.Size = new System.Drawing.Size(653, 22);
            this.authenticationEmailCollapsiblePanel.TabIndex = 19;
            this.authenticationEmailCollapsiblePanel.Text = "Your Email Account";
            // 
            // transactionSettingsControl
            // 
            this.transactionSettingsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transactionSettingsControl.Location = new System.Drawing.Point(6, 51);
            this.transactionSettingsControl.Name = "transactionSettingsControl";
            this.transactionSettingsControl.Size = new System.Drawing.Size(513, 105);
            this.transactionSettingsControl.TabIndex = 21;
            // 
            // titleLabel
            // 
            this.titleLabel.CausesValidation = false;
            this.titleLabel.Location = new System.Drawing.Point(8, 30);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(510, 18);
            this.titleLabel.TabIndex = 20;
            this.titleLabel.Text = "Manual order downloads";
            // 
            // YahooEmailSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transactionSettingsControl);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.authenticationEmailCollapsiblePanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "YahooEmailSettingsControl";
            this.Size = new System.Drawing.Size(653, 204);
            this.ResumeLayout(false);

        }
    }
}
