/*
 * A modal dialog that loads the given settings into an account control on Load and persists them
 * while closing. Closing is refused while automatic Express1 is on and no positive account id is
 * set. Otherwise the settings are applied to the fetched shipping settings entity, saved, and the
 * rating cache is cleared. The returned DialogResult then reports whether automatic Express1 is
 * enabled, not which button closed the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Dialog for editing the Express1 account settings
    /// </summary>
    public class ShippingSettingsDialog : Form
    {
        readonly Express1Settings settings;

        private IContainer components;
        private Express1AccountControl accountControl;
        private Button ok;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingSettingsDialog(Express1Settings settings)
        {
            // The field is set before InitializeComponent, so it is in place when Load fires.
            this.settings = settings;

            InitializeComponent();
        }

        /// <summary>
        /// Load the settings into the account control
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            accountControl.LoadSettings(settings);
        }

        /// <summary>
        /// Validate and save the settings when the dialog closes
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, because OK is both the accept and the cancel button and the
            // title bar close also raises FormClosing. An account id of zero or below counts as
            // missing. Cancelling the close keeps the form open.
            if (settings.GetAutomaticExpress1() && settings.GetAutomaticExpress1AccountId() <= 0L)
            {
                MessageHelper.ShowError(this, "");
                e.Cancel = true;
                return;
            }

            // Fetch, apply, then save, in that order, so the stored entity is updated with the
            // edited settings.
            ShippingSettingsEntity shippingSettings = ShippingSettingsManager.Fetch();
            settings.ApplyTo(shippingSettings);
            ShippingSettingsManager.Save(shippingSettings);

            // Cleared after the save so later rate lookups do not reuse results computed under the
            // old settings.
            RatingCache.Instance.Clear();

            // This assignment replaces the OK set by the button, and ShowDialog returns it to the
            // caller. For example, with automatic Express1 off the caller gets Cancel.
            DialogResult = settings.GetAutomaticExpress1() ? DialogResult.OK : DialogResult.Cancel;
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
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.accountControl = new Express1AccountControl();
            this.ok = new Button();
            this.SuspendLayout();
            //
            // accountControl
            //
            this.accountControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.accountControl.Location = new Point(9, 8);
            this.accountControl.Name = "accountControl";
            this.accountControl.Size = new Size(428, 173);
            this.accountControl.TabIndex = 0;
            //
            // ok
            //
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(353, 187);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            //
            // ShippingSettingsDialog
            //
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ok;
            this.ClientSize = new Size(440, 224);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.accountControl);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShippingSettingsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
