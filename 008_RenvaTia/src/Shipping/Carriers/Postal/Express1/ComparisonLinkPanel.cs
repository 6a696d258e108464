/*
 * A removable rating panel that stores two rate lists and, when its link label is clicked, opens a
 * modal rate comparison dialog built from them. The constructor builds the controls first and then
 * keeps the lists exactly as passed. The panel never reads the lists itself; the only path that
 * uses them is the click handler. The link label is created hidden, and the label text is empty as
 * built here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Rating panel for showing the Express1 options
    /// </summary>
    public class ComparisonLinkPanel : RatingEditorBase
    {
        /// <summary>
        /// Passed to the dialog as its first argument, the rates it lists row by row.
        /// </summary>
        List<RateItem> upsellRates;
        /// <summary>
        /// Passed to the dialog as the pool it searches for a matching lowest rate.
        /// </summary>
        List<RateItem> lowestRates;

        private IContainer components;
        private HyperlinkLabel breakdownLink;
        private PictureBox pictureBox;
        private Label label;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComparisonLinkPanel(List<RateItem> upsellRates, List<RateItem> lowestRates)
        {
            InitializeComponent();

            this.upsellRates = upsellRates;
            this.lowestRates = lowestRates;
        }

        /// <summary>
        /// Hit should show the breakdown dialog for the rates
        /// </summary>
        private void OnClickBreakdown(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns. The dialog result is
            // ignored, so the panel raises no change either way.
            using (RateComparisonForm dlg = new RateComparisonForm(upsellRates, lowestRates))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// The panel can be removed
        /// </summary>
        public override bool IsRemovable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose. base.Dispose then releases the
            // child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            this.breakdownLink = new HyperlinkLabel();
            this.label = new Label();
            this.pictureBox = new PictureBox();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // breakdownLink
            //
            this.breakdownLink.AutoSize = true;
            this.breakdownLink.Cursor = Cursors.Hand;
            this.breakdownLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.breakdownLink.ForeColor = Color.Blue;
            this.breakdownLink.Location = new Point(221, 8);
            this.breakdownLink.Name = "breakdownLink";
            this.breakdownLink.Size = new Size(69, 13);
            this.breakdownLink.TabIndex = 5;
            this.breakdownLink.Text = "";
            this.breakdownLink.Visible = false;
            this.breakdownLink.Click += new EventHandler(this.OnClickBreakdown);
            //
            // label
            //
            this.label.AutoSize = true;
            this.label.Location = new Point(25, 8);
            this.label.Name = "label";
            this.label.Size = new Size(190, 13);
            this.label.TabIndex = 3;
            this.label.Text = "";
            //
            // pictureBox
            //
            this.pictureBox.Image = RenvaTia.Properties.Resources.check2;
            this.pictureBox.Location = new Point(6, 7);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            //
            // ComparisonLinkPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.breakdownLink);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ComparisonLinkPanel";
            this.Size = new Size(500, 28);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
