/*
 * Shows a fixed-size window saying the server could not be reached, with a Close button and a
 * clickable help link. The constructor builds every control through InitializeComponent. Clicking
 * the link runs OnClickStatus, which opens a help article in relation to this form. Close returns
 * DialogResult.Cancel and is also the CancelButton, so pressing Escape closes the window too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using RenvaTia.UI.Controls;

namespace RenvaTia.ApplicationCore.MessageBoxes
{
    /// <summary>
    /// Window shown when the server could not be reached
    /// </summary>
    public class MessageDialog : Form
    {
        private IContainer components;
        private PictureBox pictureBox;
        private Label titleLabel;
        private Label messageLabel;
        private Button closeButton;
        private Label helpLabel;
        /// <summary>
        /// Sits at y 96, inside the second line of helpLabel's two-line area, so helpLink and
        /// helpSuffixLabel continue that label's text.
        /// </summary>
        private HyperlinkLabel helpLink;
        private Label helpSuffixLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open the help article about the error
        /// </summary>
        private void OnClickStatus(object sender, EventArgs e)
        {
            // Passes this form as the second argument to NetworkErrorClassifier.OpenUrl.
            NetworkErrorClassifier.OpenUrl("https://support.example/hc/en-us/articles/server-connection-error", this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components only when the caller is disposing and components is not null;
            // base.Dispose still runs on every call.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Build the layout of the window
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new PictureBox();
            this.titleLabel = new Label();
            this.messageLabel = new Label();
            this.closeButton = new Button();
            this.helpLabel = new Label();
            this.helpSuffixLabel = new Label();
            this.helpLink = new HyperlinkLabel();
            ((ISupportInitialize) this.pictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = RenvaTia.Properties.Resources.error16;
            this.pictureBox.Location = new Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.titleLabel.Location = new Point(34, 14);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(164, 13);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Could not connect to the server.";
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new Point(34, 40);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(369, 34);
            this.messageLabel.TabIndex = 2;
            this.messageLabel.Text = "The server could not be reached. Check your internet connection and try again.";
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(322, 132);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // helpLabel
            // 
            this.helpLabel.Location = new Point(34, 83);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new Size(333, 28);
            this.helpLabel.TabIndex = 4;
            this.helpLabel.Text = "If the problem continues:";
            // 
            // helpSuffixLabel
            // 
            this.helpSuffixLabel.AutoSize = true;
            this.helpSuffixLabel.Location = new Point(126, 96);
            this.helpSuffixLabel.Name = "helpSuffixLabel";
            this.helpSuffixLabel.Size = new Size(160, 13);
            this.helpSuffixLabel.TabIndex = 6;
            this.helpSuffixLabel.Text = "about this error.";
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Cursor = Cursors.Hand;
            this.helpLink.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
            this.helpLink.ForeColor = Color.Blue;
            this.helpLink.Location = new Point(54, 96);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new Size(75, 13);
            this.helpLink.TabIndex = 5;
            this.helpLink.Text = "Learn more";
            this.helpLink.Click += new EventHandler(this.OnClickStatus);
            // 
            // MessageDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(409, 167);
            this.Controls.Add(this.helpSuffixLabel);
            this.Controls.Add(this.helpLink);
            this.Controls.Add(this.helpLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.pictureBox);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageDialog";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Connection Error";
            ((ISupportInitialize) this.pictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
