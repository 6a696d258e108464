/*
 * Shows a static help panel of labels plus one link label, whose click opens the manual import
 * instructions page through NetworkErrorClassifier.OpenUrl. OdbcStoreControlFactory returns this
 * panel for ODBC stores whose ImportStrategy is 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// A simple helper control for manual importing
    /// </summary>
    public class OdbcHelpPanel : UserControl
    {
        private IContainer components = null;
        private Label moreInfoLabel;
        /// <summary>
        /// InitializeComponent wires its Click event to OnClickInstructionLink.
        /// </summary>
        private HyperlinkLabel instructionsLink;
        private Label descriptionLabel;
        private Label headerLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public OdbcHelpPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigate to the manual import instructions
        /// </summary>
        private void OnClickInstructionLink(object sender, EventArgs e)
        {
            // The page address is a fixed string, so moving the instructions means editing this
            // call. The control itself is passed along with the address.
            NetworkErrorClassifier.OpenUrl("http://www.vendor.example/general/odbc/manual/", this);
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.moreInfoLabel = new Label();
            this.instructionsLink = new HyperlinkLabel();
            this.descriptionLabel = new Label();
            this.headerLabel = new Label();
            this.SuspendLayout();
            //
            // moreInfoLabel
            //
            this.moreInfoLabel.AutoSize = true;
            this.moreInfoLabel.Location = new Point(14, 58);
            this.moreInfoLabel.Name = "moreInfoLabel";
            this.moreInfoLabel.Size = new Size(185, 13);
            this.moreInfoLabel.TabIndex = 27;
            this.moreInfoLabel.Text = "";
            //
            // instructionsLink
            //
            this.instructionsLink.AutoSize = true;
            this.instructionsLink.Cursor = Cursors.Hand;
            this.instructionsLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.instructionsLink.ForeColor = Color.Blue;
            this.instructionsLink.Location = new Point(198, 58);
            this.instructionsLink.Name = "instructionsLink";
            this.instructionsLink.Size = new Size(120, 13);
            this.instructionsLink.TabIndex = 26;
            this.instructionsLink.Text = "";
            this.instructionsLink.Click += new EventHandler(this.OnClickInstructionLink);
            //
            // descriptionLabel
            //
            this.descriptionLabel.Location = new Point(14, 21);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(417, 37);
            this.descriptionLabel.TabIndex = 25;
            this.descriptionLabel.Text = "";
            //
            // headerLabel
            //
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headerLabel.ForeColor = Color.FromArgb(79, 129, 189);
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(106, 13);
            this.headerLabel.TabIndex = 24;
            this.headerLabel.Text = "";
            //
            // OdbcHelpPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.moreInfoLabel);
            this.Controls.Add(this.instructionsLink);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.headerLabel);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "OdbcHelpPanel";
            this.Size = new Size(456, 81);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
