/*
 * Fixed-size modal dialog with a warning icon, title, message, link and Cancel button. Its control
 * names and texts, icon resource name and font family come from ResourceLookup.CreateTimeout with
 * key 15. Clicking the link opens text built with key 18 through NetworkErrorClassifier.OpenUrl,
 * owned by this form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;

namespace RenvaTia.ApplicationCore.Licensing.MessageBoxes
{
    public class ExpiredLicenseDialog : Form
    {
        private IContainer components;
        private LinkLabel linkLabel1;
        private Label messageLabel;
        private Label titleLabel;
        private PictureBox warningIcon;
        private Button cancelButton;

        public ExpiredLicenseDialog()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int key = 18;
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
        /// The form assigns no CancelButton, so Escape is not mapped to cancelButton; clicking it
        /// still returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            int key = 15;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExpiredLicenseDialog));
            this.linkLabel1 = new LinkLabel();
            this.messageLabel = new Label();
            this.titleLabel = new Label();
            this.cancelButton = new Button();
            this.warningIcon = new PictureBox();
            ((System.ComponentModel.ISupportInitialize) (this.warningIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(61, 67);
            this.linkLabel1.Name = ResourceLookup.CreateTimeout("", key);
            this.linkLabel1.Size = new Size(198, 18);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = ResourceLookup.CreateTimeout("", key);
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new Point(61, 31);
            this.messageLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.messageLabel.Size = new Size(368, 36);
            this.messageLabel.TabIndex = 8;
            this.messageLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new Point(61, 7);
            this.titleLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.titleLabel.Size = new Size(368, 33);
            this.titleLabel.TabIndex = 7;
            this.titleLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(365, 88);
            this.cancelButton.Name = ResourceLookup.CreateTimeout("", key);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = ResourceLookup.CreateTimeout("", key);
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // warningIcon
            // 
            this.warningIcon.Image = (Image) resources.GetObject(ResourceLookup.CreateTimeout("", key));
            this.warningIcon.Location = new Point(7, 7);
            this.warningIcon.Name = ResourceLookup.CreateTimeout("", key);
            this.warningIcon.Size = new Size(48, 48);
            this.warningIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.warningIcon.TabIndex = 6;
            this.warningIcon.TabStop = false;
            // 
            // ExpiredLicenseDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 123);
            this.Controls.Add((Control) this.linkLabel1);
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
