/*
 * A white rating-editor control that shows an info icon, a best-rates message and a "Change your
 * preferences" hyperlink. Clicking the link opens the shipping settings form modally inside a new
 * container lifetime scope. When the form closes, the control raises OnChanged so the host can
 * redraw the rates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Control for displaying the BestRate fake footnote
    /// </summary>
    public class ShippingSettingsNotice : RatingEditorBase
    {
        private System.ComponentModel.IContainer components;
        private Label footnoteMessage;
        private HyperlinkLabel openPreferences;
        private PictureBox infoIcon;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingSettingsNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// User clicked on the footnote - show an options dialog
        /// </summary>
        void OnClickFootnote(object sender, EventArgs e)
        {
            // The form is built from this scope. The nested usings dispose the form first and then
            // the scope.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            using (ShippingSettingsForm settingsDialog = new ShippingSettingsForm(lifetimeScope))
            {
                // OnChanged runs after the dialog closes whether the user saved or cancelled,
                // because the dialog result is not checked.
                settingsDialog.ShowDialog(this);

                // Refresh the display
                OnChanged();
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.footnoteMessage = new System.Windows.Forms.Label();
            this.openPreferences = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.infoIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // footnoteMessage
            // 
            this.footnoteMessage.AutoSize = true;
            this.footnoteMessage.Location = new System.Drawing.Point(22, 7);
            this.footnoteMessage.Name = "footnoteMessage";
            this.footnoteMessage.Size = new System.Drawing.Size(215, 13);
            this.footnoteMessage.TabIndex = 6;
            this.footnoteMessage.Text = "Showing the best rates for your shipment.";
            // 
            // openPreferences
            // 
            this.openPreferences.AutoSize = true;
            this.openPreferences.Cursor = System.Windows.Forms.Cursors.Hand;
            this.openPreferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.openPreferences.ForeColor = System.Drawing.Color.Blue;
            this.openPreferences.Location = new System.Drawing.Point(237, 7);
            this.openPreferences.Name = "openPreferences";
            this.openPreferences.Size = new System.Drawing.Size(130, 13);
            this.openPreferences.TabIndex = 8;
            this.openPreferences.Text = "Change your preferences";
            this.openPreferences.Click += new System.EventHandler(this.OnClickFootnote);
            // 
            // infoIcon
            // 
            this.infoIcon.Image = global::RenvaTia.Properties.Resources.information16;
            this.infoIcon.Location = new System.Drawing.Point(3, 5);
            this.infoIcon.Name = "infoIcon";
            this.infoIcon.Size = new System.Drawing.Size(16, 16);
            this.infoIcon.TabIndex = 12;
            this.infoIcon.TabStop = false;
            // 
            // BestRateFootnoteDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.openPreferences);
            this.Controls.Add(this.infoIcon);
            this.Controls.Add(this.footnoteMessage);
            this.Name = "BestRateFootnoteDisplayControl";
            this.Size = new System.Drawing.Size(449, 27);
            ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
