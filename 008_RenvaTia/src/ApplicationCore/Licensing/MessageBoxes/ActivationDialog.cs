/*
 * Fixed-size modal dialog with a warning icon, a title, a message, a link and a Cancel button. Its
 * control names and texts, icon resource name and font family come from
 * ResourceLookup.CreateTimeout with key 13. Clicking the link passes text built with key 19 to
 * NetworkErrorClassifier.OpenUrl, with this form as owner.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.Licensing.MessageBoxes
{
    public class ActivationDialog : Form
    {
        private IContainer components;
        private Button cancelButton;
        private PictureBox warningIcon;
        private Label titleLabel;
        private Label messageLabel;
        private LinkLabel supportLink;

        public ActivationDialog()
        {
            InitializeComponent();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int key = 19;
            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", key), (IWin32Window) this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Assigning CancelButton makes Escape close the dialog with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            int key = 13;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ActivationDialog));
            this.cancelButton = new Button();
            this.warningIcon = new PictureBox();
            this.titleLabel = new Label();
            this.messageLabel = new Label();
            this.supportLink = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize) (this.warningIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(371, 113);
            this.cancelButton.Name = ResourceLookup.CreateTimeout("", key);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = ResourceLookup.CreateTimeout("", key);
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // warningIcon
            // 
            this.warningIcon.Image = (Image) resources.GetObject(ResourceLookup.CreateTimeout("", key));
            this.warningIcon.Location = new Point(12, 12);
            this.warningIcon.Name = ResourceLookup.CreateTimeout("", key);
            this.warningIcon.Size = new Size(48, 48);
            this.warningIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.warningIcon.TabIndex = 1;
            this.warningIcon.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new Point(66, 12);
            this.titleLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.titleLabel.Size = new Size(368, 33);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new Point(66, 36);
            this.messageLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.messageLabel.Size = new Size(368, 41);
            this.messageLabel.TabIndex = 3;
            this.messageLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.Location = new Point(66, 88);
            this.supportLink.Name = ResourceLookup.CreateTimeout("", key);
            this.supportLink.Size = new Size(184, 18);
            this.supportLink.TabIndex = 4;
            this.supportLink.TabStop = true;
            this.supportLink.Text = ResourceLookup.CreateTimeout("", key);
            this.supportLink.UseCompatibleTextRendering = true;
            this.supportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // ActivationDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(458, 148);
            this.Controls.Add((Control) this.supportLink);
            this.Controls.Add((Control) this.messageLabel);
            this.Controls.Add((Control) this.titleLabel);
            this.Controls.Add((Control) this.warningIcon);
            this.Controls.Add((Control) this.cancelButton);
            this.Font = new Font(ResourceLookup.CreateTimeout("", key), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceLookup.CreateTimeout("", key);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceLookup.CreateTimeout("", key);
            ((System.ComponentModel.ISupportInitialize) (this.warningIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
