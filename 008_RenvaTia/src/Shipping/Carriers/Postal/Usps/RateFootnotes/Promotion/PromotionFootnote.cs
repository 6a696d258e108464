/*
 * A rating footnote control showing a star icon, a label and a clickable link. Clicking the link
 * opens a promotion dialog loaded with the footnote's shipment. The control raises its change
 * notification only when the dialog returns OK and the shipment's type is the same as before the
 * dialog opened. The flag passed to the constructor chooses which dialog class is created, and the
 * footnote always reports itself as visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.Promotion
{
    /// <summary>
    /// Promotion footnote control
    /// </summary>
    public class PromotionFootnote : RatingEditorBase
    {
        private readonly ShipmentEntity shipment;
        private readonly bool multipleUspsAccountsEnabled;

        private IContainer components;
        private HyperlinkLabel promotionLink;
        private PictureBox pictureBox;
        private Label label;

        /// <summary>
        /// Constructor
        /// </summary>
        public PromotionFootnote(ShipmentEntity shipment, bool multipleUspsAccountsEnabled)
        {
            this.shipment = shipment;
            this.multipleUspsAccountsEnabled = multipleUspsAccountsEnabled;

            InitializeComponent();
        }

        /// <summary>
        /// Indicates whether the footnote is visible
        /// </summary>
        public override bool IsFootnoteVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the promotion dialog.
        /// </summary>
        private void OnShowConnectDialog(object sender, EventArgs e)
        {
            // The type is captured before the dialog opens so that a type change made inside the
            // dialog can be detected afterward.
            int shipmentType = shipment.ShipmentType;

            // The using block disposes the dialog once ShowDialog returns, whatever the result.
            using (PromotionDialog upsDialog = CreateConnectAccountDialog())
            {
                upsDialog.LoadShipment(shipment);

                DialogResult dialogResult = upsDialog.ShowDialog(this);
                // For example, if the type is 3 before the dialog and 3 after it, and the user
                // clicks OK, OnChanged runs. If the type became 4, or the user cancels, nothing is
                // raised.
                if (dialogResult == DialogResult.OK && shipmentType == shipment.ShipmentType)
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Creates the promotion dialog.
        /// </summary>
        private PromotionDialog CreateConnectAccountDialog()
        {
            // When the flag is false the plain PromotionDialog is used. When it is true,
            // PromotionRegistrationDialog is used in its place, returned through the
            // PromotionDialog type.
            if (!multipleUspsAccountsEnabled)
            {
                return new PromotionDialog();
            }

            return new PromotionRegistrationDialog();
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
            this.promotionLink = new HyperlinkLabel();
            this.pictureBox = new PictureBox();
            this.label = new Label();
            ((ISupportInitialize) (this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // promotionLink
            //
            this.promotionLink.AutoSize = true;
            this.promotionLink.Cursor = Cursors.Hand;
            this.promotionLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.promotionLink.ForeColor = Color.Blue;
            this.promotionLink.Location = new Point(184, 9);
            this.promotionLink.Name = "promotionLink";
            this.promotionLink.Size = new Size(103, 13);
            this.promotionLink.TabIndex = 5;
            this.promotionLink.Text = "";
            this.promotionLink.Click += new EventHandler(this.OnShowConnectDialog);
            //
            // pictureBox
            //
            this.pictureBox.Image = Resources.star_green;
            this.pictureBox.Location = new Point(7, 7);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            //
            // label
            //
            this.label.AutoSize = true;
            this.label.Location = new Point(28, 9);
            this.label.Name = "label";
            this.label.Size = new Size(150, 13);
            this.label.TabIndex = 3;
            this.label.Text = "";
            //
            // PromotionFootnote
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Controls.Add(this.promotionLink);
            this.Name = "PromotionFootnote";
            this.Size = new Size(370, 29);
            ((ISupportInitialize) (this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
