namespace RenvaTia.Stores.UI.Platforms.Platform
{
    partial class PlatformStoreControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox UiInstructions;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UiInstructions = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            //
            // UiInstructions
            //
            this.UiInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.UiInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.UiInstructions.Location = new System.Drawing.Point(0, 0);
            this.UiInstructions.Name = "UiInstructions";
            this.UiInstructions.ReadOnly = true;
            this.UiInstructions.Size = new System.Drawing.Size(395, 31);
            this.UiInstructions.TabIndex = 1;
            this.UiInstructions.Text = "RenvaTia is now receiving orders from Platform.  Any orders that were previously downloaded/imported will not be re-downloaded.";
            this.UiInstructions.SelectionChanged += this.OnSelectionChanged;
            this.UiInstructions.Click += this.OnClickHelp;
            //
            // PlatformStoreControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UiInstructions);
            this.Name = "PlatformStoreControl";
            this.Size = new System.Drawing.Size(476, 150);
            this.ResumeLayout(false);
        }
    }
}
