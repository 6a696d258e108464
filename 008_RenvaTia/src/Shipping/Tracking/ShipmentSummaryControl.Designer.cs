namespace RenvaTia.Shipping.Tracking
{
    partial class ShipmentSummaryControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.copyButton = new System.Windows.Forms.Button();
            this.browserPanel = new RenvaTia.UI.Controls.AutoScrollPanel();
            this.browser = new RenvaTia.UI.Controls.Html.HtmlView();
            this.browserContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserPanel.SuspendLayout();
            this.browserContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // copyButton
            // 
            this.copyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.copyButton.Location = new System.Drawing.Point(385, 252);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(75, 23);
            this.copyButton.TabIndex = 236;
            this.copyButton.Text = "&Print...";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.OnPrint);
            // 
            // browserPanel
            // 
            this.browserPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.browserPanel.AutoScroll = true;
            this.browserPanel.Controls.Add(this.browser);
            this.browserPanel.Location = new System.Drawing.Point(0, 0);
            this.browserPanel.Name = "browserPanel";
            this.browserPanel.Size = new System.Drawing.Size(470, 248);
            this.browserPanel.TabIndex = 235;
            // 
            // browser
            // 
            this.browser.AllowActiveContent = false;
            this.browser.AllowNavigation = false;
            this.browser.AllowWebBrowserDrop = false;
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.browser.ContextMenuStrip = this.browserContextMenu;
            this.browser.Html = "";
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.Name = "browser";
            this.browser.ReadOnly = true;
            this.browser.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.browser.SelectionBackColor = System.Drawing.Color.Empty;
            this.browser.SelectionBold = false;
            this.browser.SelectionBullet = false;
            this.browser.SelectionFont = null;
            this.browser.SelectionFontName = "";
            this.browser.SelectionFontSize = 2;
            this.browser.SelectionForeColor = System.Drawing.Color.Empty;
            this.browser.SelectionItalic = false;
            this.browser.SelectionNumbering = false;
            this.browser.SelectionUnderline = false;
            this.browser.ShowScrollBars = true;
            this.browser.SingleLine = false;
            this.browser.Size = new System.Drawing.Size(470, 88);
            this.browser.TabIndex = 234;
            // 
            // browserContextMenu
            // 
            this.browserContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.browserContextMenu.Name = "contextMenuStrip1";
            this.browserContextMenu.Size = new System.Drawing.Size(103, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem.Text = "Print...";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.OnPrint);
            // 
            // ShipmentSummaryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.copyButton);
            this.Controls.Add(this.browserPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TrackingControl";
            this.Size = new System.Drawing.Size(470, 280);
            this.Resize += new System.EventHandler(this.OnSizeChanged);
            this.browserPanel.ResumeLayout(false);
            this.browserContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button copyButton;
        private RenvaTia.UI.Controls.AutoScrollPanel browserPanel;
        private RenvaTia.UI.Controls.Html.HtmlView browser;
        private System.Windows.Forms.ContextMenuStrip browserContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;

    }
}
