using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens
{
    partial class EbayTokenDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int slot = 10;
            this.tokenControl = new RenvaTia.Stores.Platforms.Ebay.Tokens.EbayTokenControl();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tokenControl
            // 
            this.tokenControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tokenControl.Location = new System.Drawing.Point(2, 3);
            this.tokenControl.Name = ResourceLookup.CreateTimeout("", slot);
            this.tokenControl.Size = new System.Drawing.Size(524, 109);
            this.tokenControl.TabIndex = 0;
            this.tokenControl.AddTokenChanged(new System.EventHandler(this.OnTokenChanged));
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(417, 111);
            this.closeButton.Name = ResourceLookup.CreateTimeout("", slot);
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = ResourceLookup.CreateTimeout("", slot);
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // EbayTokenDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(504, 146);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.tokenControl);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", slot), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceLookup.CreateTimeout("", slot);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ResourceLookup.CreateTimeout("", slot);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private EbayTokenControl tokenControl;
        private System.Windows.Forms.Button closeButton;
    }
}
