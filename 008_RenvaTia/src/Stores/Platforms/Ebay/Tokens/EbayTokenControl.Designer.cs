using System;
using System.Windows.Forms;
using RenvaTia.UI.Controls;
using RenvaTia.Stores.Platforms.Ebay.Tokens;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens
{
    partial class EbayTokenControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            int slot = 17;
            this.tokenText = new System.Windows.Forms.TextBox();
            this.authenticationLabel = new System.Windows.Forms.Label();
            this.optionLabel = new System.Windows.Forms.Label();
            this.importToken = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.exportToken = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.tokenForm = new RenvaTia.Stores.Platforms.Ebay.Tokens.EbayAuthorizePanel();
            this.SuspendLayout();

            // 
            // tokenText
            // 
            this.tokenText.Location = new System.Drawing.Point(102, 6);
            this.tokenText.Name = ResourceLookup.CreateTimeout("", slot);
            this.tokenText.ReadOnly = true;
            this.tokenText.Size = new System.Drawing.Size(388, 21);
            this.tokenText.TabIndex = 12;
            // 
            // authenticationLabel
            // 
            this.authenticationLabel.AutoSize = true;
            this.authenticationLabel.Location = new System.Drawing.Point(6, 9);
            this.authenticationLabel.Name = ResourceLookup.CreateTimeout("", slot);
            this.authenticationLabel.Size = new System.Drawing.Size(95, 13);
            this.authenticationLabel.TabIndex = 11;
            this.authenticationLabel.Text = ResourceLookup.CreateTimeout("", slot);
            // 
            // optionLabel
            // 
            this.optionLabel.AutoSize = true;
            this.optionLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.optionLabel.Location = new System.Drawing.Point(102, 70);
            this.optionLabel.Name = ResourceLookup.CreateTimeout("", slot);
            this.optionLabel.Size = new System.Drawing.Size(59, 13);
            this.optionLabel.TabIndex = 14;
            this.optionLabel.Text = ResourceLookup.CreateTimeout("", slot);
            // 
            // importToken
            // 
            this.importToken.AutoSize = true;
            this.importToken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.importToken.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Underline);
            this.importToken.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.importToken.Location = new System.Drawing.Point(189, 86);
            this.importToken.Name = ResourceLookup.CreateTimeout("", slot);
            this.importToken.Size = new System.Drawing.Size(86, 13);
            this.importToken.TabIndex = 15;
            this.importToken.Text = ResourceLookup.CreateTimeout("", slot);
            this.importToken.Click += new System.EventHandler(this.OnImportTokenClick);
            // 
            // exportToken
            // 
            this.exportToken.AutoSize = true;
            this.exportToken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exportToken.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Underline);
            this.exportToken.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.exportToken.Location = new System.Drawing.Point(102, 86);
            this.exportToken.Name = ResourceLookup.CreateTimeout("", slot);
            this.exportToken.Size = new System.Drawing.Size(86, 13);
            this.exportToken.TabIndex = 13;
            this.exportToken.Text = ResourceLookup.CreateTimeout("", slot);
            this.exportToken.Click += new System.EventHandler(this.OnExportTokenClick);
            // 
            // tokenForm
            // 
            this.tokenForm.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tokenForm.Location = new System.Drawing.Point(98, 30);
            this.tokenForm.Name = ResourceLookup.CreateTimeout("", slot);
            this.tokenForm.Size = new System.Drawing.Size(411, 31);
            this.tokenForm.TabIndex = 10;
            this.tokenForm.HelpText = ResourceLookup.CreateTimeout("", slot);
            this.tokenForm.TokenChanged += new System.EventHandler(this.OnTokenChanged);
            // 
            // EbayTokenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.importToken);
            this.Controls.Add(this.optionLabel);
            this.Controls.Add(this.exportToken);
            this.Controls.Add(this.tokenText);
            this.Controls.Add(this.authenticationLabel);
            this.Controls.Add(this.tokenForm);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = ResourceLookup.CreateTimeout("", slot);
            this.Size = new System.Drawing.Size(524, 109);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EbayAuthorizePanel tokenForm;
        private TextBox tokenText;
        private Label authenticationLabel;
        private HyperlinkLabel importToken;
        private HyperlinkLabel exportToken;
        private Label optionLabel;
    }
}
