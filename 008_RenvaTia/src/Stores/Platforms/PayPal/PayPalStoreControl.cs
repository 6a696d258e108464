using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Control for entering PayPal credentials
    /// </summary>
    [ToolboxItem(true)]
    public class PayPalStoreControl : StoreManagementControl
    {
        private IContainer components = null;
        private PayPalSettingsControl setupPayPalControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalStoreControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the controls in the dialog to the input values
        /// </summary>
        // the PayPal store's credential fields are ApiUserName, ApiPassword ... (prefix "Api")
        public override void OnStoreSelected(StoreEntity store)
        {
            setupPayPalControl.LoadSettings(new PayPalCredentialWrapper(store, "Api"));
        }

        /// <summary>
        /// Save the values in the controls to the specified store instance.  Returns false if they don't validate.
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            return setupPayPalControl.SaveSettings(new PayPalCredentialWrapper(store, "Api"));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.setupPayPalControl = new PayPalSettingsControl();
            this.SuspendLayout();
            // 
            // setupPayPalControl
            // 
            this.setupPayPalControl.Location = new System.Drawing.Point(3, 3);
            this.setupPayPalControl.MinimumSize = new System.Drawing.Size(427, 142);
            this.setupPayPalControl.Name = "setupPayPalControl";
            this.setupPayPalControl.Size = new System.Drawing.Size(485, 142);
            this.setupPayPalControl.TabIndex = 0;
            // 
            // PayPalStoreControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.setupPayPalControl);
            this.Name = "PayPalStoreControl";
            this.Size = new System.Drawing.Size(509, 162);
            this.ResumeLayout(false);
        }
    }
}
