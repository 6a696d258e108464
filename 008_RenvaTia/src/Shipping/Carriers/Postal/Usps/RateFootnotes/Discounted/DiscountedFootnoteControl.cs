/*
 * Shows a footnote row in the rating editor, made of an icon and a text label, with a link that
 * opens a dialog comparing two rate lists. The lists come from the constructor, are only held, and
 * are handed to UspsDiscountedRatesDlg on click; the control never changes them.
 */
using System.Collections.Generic;
using RenvaTia.Properties;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.Discounted
{
    /// <summary>
    /// Rate footnote control for USPS
    /// </summary>
    public class DiscountedFootnoteControl : RatingEditorBase
    {
        private readonly List<RateItem> rates;
        private readonly List<RateItem> discountedRates;
        private System.ComponentModel.IContainer components;
        private RenvaTia.UI.Controls.HyperlinkLabel viewDiscountedRates;
        private System.Windows.Forms.PictureBox infoImage;
        private System.Windows.Forms.Label infoLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public DiscountedFootnoteControl(List<RateItem> rates, List<RateItem> discountedRates)
        {
            // Layout runs first so the child controls exist. The lists are stored by reference, so
            // later changes by the caller appear in the dialog.
            InitializeComponent();

            this.rates = rates;
            this.discountedRates = discountedRates;
        }

        /// <summary>
        /// User clicks to view discounts
        /// </summary>
        private void OnViewDiscountedRatesClick(object sender, System.EventArgs e)
        {
            // The dialog is modal and owned by this control; the using block disposes it after
            // ShowDialog returns.
            using (UspsDiscountedRatesDlg dlg = new UspsDiscountedRatesDlg(rates, discountedRates))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Indicates whether the footnote is visible
        /// </summary>
        public override bool IsFootnoteVisible => true;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only when disposing is true, and base cleanup runs in
            // both cases.
            if (disposing && components != null)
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
            this.viewDiscountedRates = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.infoImage = new System.Windows.Forms.PictureBox();
            this.infoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) this.infoImage).BeginInit();
            this.SuspendLayout();
            // 
            // viewDiscountedRates
            // 
            this.viewDiscountedRates.AutoSize = true;
            this.viewDiscountedRates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewDiscountedRates.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewDiscountedRates.ForeColor = System.Drawing.Color.Blue;
            this.viewDiscountedRates.Location = new System.Drawing.Point(231, 9);
            this.viewDiscountedRates.Name = "";
            this.viewDiscountedRates.Size = new System.Drawing.Size(69, 13);
            this.viewDiscountedRates.TabIndex = 8;
            this.viewDiscountedRates.Text = "";
            this.viewDiscountedRates.Visible = false;
            // 
            // infoImage
            // 
            this.infoImage.Image = Resources.check2;
            this.infoImage.Location = new System.Drawing.Point(16, 7);
            this.infoImage.Name = "";
            this.infoImage.Size = new System.Drawing.Size(16, 16);
            this.infoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoImage.TabIndex = 7;
            this.infoImage.TabStop = false;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(35, 9);
            this.infoLabel.Name = "";
            this.infoLabel.Size = new System.Drawing.Size(200, 13);
            this.infoLabel.TabIndex = 6;
            this.infoLabel.Text = "";
            // 
            // DiscountedFootnoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.viewDiscountedRates);
            this.Controls.Add(this.infoImage);
            this.Controls.Add(this.infoLabel);
            this.Name = "";
            this.Size = new System.Drawing.Size(428, 30);
            ((System.ComponentModel.ISupportInitialize) this.infoImage).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
