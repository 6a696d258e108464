/*
 * Provides a modal dialog that hosts a PayPalSettingsControl for editing the credentials held by a
 * PayPalCredentialWrapper. The constructor loads the wrapper into the control. OK closes the
 * dialog only when SaveSettings reports success, and Cancel closes it without saving.
 */
using System;
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Dialog for setting up PayPal api credentials
    /// </summary>
    public class PayPalAccountDialog : Form
    {
        PayPalCredentialWrapper storeWrapper;
        private System.ComponentModel.IContainer components = null;
        private PayPalSettingsControl setupPayPalControl;
        private Button cancel;
        private Button ok;

        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalAccountDialog(PayPalCredentialWrapper store)
        {
            InitializeComponent();

            storeWrapper = store;
            // This call must follow InitializeComponent, because setupPayPalControl is created
            // there.
            setupPayPalControl.LoadSettings(store);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes the form and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void OnOK(object sender, EventArgs e)
        {
            // When SaveSettings returns false, DialogResult stays unset, so the dialog remains
            // open for corrections.
            if (setupPayPalControl.SaveSettings(storeWrapper))
            {
                DialogResult = DialogResult.OK;
            }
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
            this.cancel = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.setupPayPalControl = new PayPalSettingsControl();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(391, 155);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(310, 155);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 2;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.OnOK);
            // 
            // setupPayPalControl
            // 
            this.setupPayPalControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setupPayPalControl.Location = new System.Drawing.Point(4, 7);
            this.setupPayPalControl.MinimumSize = new System.Drawing.Size(427, 142);
            this.setupPayPalControl.Name = "setupPayPalControl";
            this.setupPayPalControl.Size = new System.Drawing.Size(471, 142);
            this.setupPayPalControl.TabIndex = 0;
            // 
            // PayPalAccountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 195);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.setupPayPalControl);
            this.Name = "PayPalAccountDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
