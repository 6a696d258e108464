using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.UI.Controls;

namespace RenvaTia.Templates.Printing
{
    partial class PrintErrorDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button closeButton;
        private HyperlinkLabel learnMoreLink;
        private System.Windows.Forms.Label secondDescriptionLabel;
        private System.Windows.Forms.Label secondHeaderLabel;
        private System.Windows.Forms.Label firstHeaderLabel;
        private System.Windows.Forms.Label firstDetailLabel;
        private System.Windows.Forms.Label firstDescriptionLabel;
        private System.Windows.Forms.Label printerNameLabel;
        private System.Windows.Forms.Label printerLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.PictureBox iconPictureBox;
        private System.Windows.Forms.Label footerLabel;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintErrorDialog));
            this.closeButton = new System.Windows.Forms.Button();
            this.learnMoreLink = new HyperlinkLabel();
            this.secondDescriptionLabel = new System.Windows.Forms.Label();
            this.secondHeaderLabel = new System.Windows.Forms.Label();
            this.firstHeaderLabel = new System.Windows.Forms.Label();
            this.firstDetailLabel = new System.Windows.Forms.Label();
            this.firstDescriptionLabel = new System.Windows.Forms.Label();
            this.printerNameLabel = new System.Windows.Forms.Label();
            this.printerLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.footerLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(403, 257);
            this.closeButton.Name = "";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // learnMoreLink
            // 
            this.learnMoreLink.AutoSize = true;
            this.learnMoreLink.BackColor = System.Drawing.Color.Transparent;
            this.learnMoreLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.learnMoreLink.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline);
            this.learnMoreLink.ForeColor = System.Drawing.Color.Blue;
            this.learnMoreLink.Location = new System.Drawing.Point(187, 223);
            this.learnMoreLink.Name = "";
            this.learnMoreLink.Size = new System.Drawing.Size(66, 18);
            this.learnMoreLink.TabIndex = 20;
            this.learnMoreLink.TabStop = true;
            this.learnMoreLink.Text = "";
            this.learnMoreLink.UseCompatibleTextRendering = true;
            // 
            // secondDescriptionLabel
            // 
            this.secondDescriptionLabel.Location = new System.Drawing.Point(27, 176);
            this.secondDescriptionLabel.Name = "";
            this.secondDescriptionLabel.Size = new System.Drawing.Size(462, 30);
            this.secondDescriptionLabel.TabIndex = 19;
            this.secondDescriptionLabel.Text = "";
            // 
            // secondHeaderLabel
            // 
            this.secondHeaderLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondHeaderLabel.Location = new System.Drawing.Point(11, 156);
            this.secondHeaderLabel.Name = "";
            this.secondHeaderLabel.Size = new System.Drawing.Size(100, 23);
            this.secondHeaderLabel.TabIndex = 18;
            this.secondHeaderLabel.Text = "";
            // 
            // firstHeaderLabel
            // 
            this.firstHeaderLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstHeaderLabel.Location = new System.Drawing.Point(11, 72);
            this.firstHeaderLabel.Name = "";
            this.firstHeaderLabel.Size = new System.Drawing.Size(100, 23);
            this.firstHeaderLabel.TabIndex = 17;
            this.firstHeaderLabel.Text = "";
            // 
            // firstDetailLabel
            // 
            this.firstDetailLabel.Location = new System.Drawing.Point(27, 116);
            this.firstDetailLabel.Name = "";
            this.firstDetailLabel.Size = new System.Drawing.Size(450, 38);
            this.firstDetailLabel.TabIndex = 16;
            this.firstDetailLabel.Text = "";
            // 
            // firstDescriptionLabel
            // 
            this.firstDescriptionLabel.Location = new System.Drawing.Point(27, 92);
            this.firstDescriptionLabel.Name = "";
            this.firstDescriptionLabel.Size = new System.Drawing.Size(468, 20);
            this.firstDescriptionLabel.TabIndex = 15;
            this.firstDescriptionLabel.Text = "";
            // 
            // printerNameLabel
            // 
            this.printerNameLabel.Location = new System.Drawing.Point(121, 34);
            this.printerNameLabel.Name = "";
            this.printerNameLabel.Size = new System.Drawing.Size(258, 23);
            this.printerNameLabel.TabIndex = 14;
            this.printerNameLabel.Text = "";
            // 
            // printerLabel
            // 
            this.printerLabel.Location = new System.Drawing.Point(71, 34);
            this.printerLabel.Name = "";
            this.printerLabel.Size = new System.Drawing.Size(48, 23);
            this.printerLabel.TabIndex = 13;
            this.printerLabel.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(69, 12);
            this.titleLabel.Name = "";
            this.titleLabel.Size = new System.Drawing.Size(262, 23);
            this.titleLabel.TabIndex = 12;
            this.titleLabel.Text = "";
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.iconPictureBox.Location = new System.Drawing.Point(9, 10);
            this.iconPictureBox.Name = "";
            this.iconPictureBox.Size = new System.Drawing.Size(48, 48);
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.iconPictureBox.TabIndex = 11;
            this.iconPictureBox.TabStop = false;
            // 
            // footerLabel
            // 
            this.footerLabel.BackColor = System.Drawing.Color.Transparent;
            this.footerLabel.Location = new System.Drawing.Point(27, 210);
            this.footerLabel.Name = "";
            this.footerLabel.Size = new System.Drawing.Size(450, 35);
            this.footerLabel.TabIndex = 21;
            this.footerLabel.Text = "";
            // 
            // PrintErrorDialog
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(490, 292);
            this.Controls.Add(this.learnMoreLink);
            this.Controls.Add(this.secondDescriptionLabel);
            this.Controls.Add(this.secondHeaderLabel);
            this.Controls.Add(this.firstHeaderLabel);
            this.Controls.Add(this.firstDetailLabel);
            this.Controls.Add(this.firstDescriptionLabel);
            this.Controls.Add(this.printerNameLabel);
            this.Controls.Add(this.printerLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.iconPictureBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.footerLabel);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
