namespace RenvaTia.Filters.Content
{
    partial class FilterContentViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ZoomTrackBar zoomSlider;
        private System.Windows.Forms.ToolStrip zoomOutToolStrip;
        private System.Windows.Forms.ToolStripButton zoomOutButton;
        private System.Windows.Forms.ToolStrip zoomInToolStrip;
        private System.Windows.Forms.ToolStripButton zoomInButton;
        private System.Windows.Forms.ComboBox zoomComboBox;
        private System.Windows.Forms.Label previewLabel;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Panel backgroundPanel;
        private System.Windows.Forms.Panel zoomControls;
        private System.Windows.Forms.Panel previewControls;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Label previewSourceLink;
        private FilterComboBox filterComboBox;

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
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.previewControls = new System.Windows.Forms.Panel();
            this.previewSourceLink = new System.Windows.Forms.Label();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.filterComboBox = new FilterComboBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.previewLabel = new System.Windows.Forms.Label();
            this.zoomControls = new System.Windows.Forms.Panel();
            this.zoomComboBox = new System.Windows.Forms.ComboBox();
            this.zoomInToolStrip = new System.Windows.Forms.ToolStrip();
            this.zoomInButton = new System.Windows.Forms.ToolStripButton();
            this.zoomOutToolStrip = new System.Windows.Forms.ToolStrip();
            this.zoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.zoomSlider = new ZoomTrackBar();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.messageLabel = new System.Windows.Forms.Label();
            this.backgroundPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.previewControls.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.zoomControls.SuspendLayout();
            this.zoomInToolStrip.SuspendLayout();
            this.zoomOutToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).BeginInit();
            this.backgroundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.previewControls);
            this.kryptonPanel.Controls.Add(this.zoomControls);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 498);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel.Size = new System.Drawing.Size(632, 30);
            this.kryptonPanel.TabIndex = 0;
            // 
            // previewControls
            // 
            this.previewControls.BackColor = System.Drawing.Color.Transparent;
            this.previewControls.Controls.Add(this.previewSourceLink);
            this.previewControls.Controls.Add(this.filterPanel);
            this.previewControls.Controls.Add(this.previewLabel);
            this.previewControls.Location = new System.Drawing.Point(1, 5);
            this.previewControls.Name = "previewControls";
            this.previewControls.Size = new System.Drawing.Size(321, 25);
            this.previewControls.TabIndex = 9;
            this.previewControls.SizeChanged += new System.EventHandler(this.OnPreviewControlsSizeChanged);
            this.previewControls.VisibleChanged += new System.EventHandler(this.OnPreviewControlsVisibleChanged);
            // 
            // previewSourceLink
            // 
            this.previewSourceLink.AutoSize = true;
            this.previewSourceLink.BackColor = System.Drawing.Color.Transparent;
            this.previewSourceLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.previewSourceLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewSourceLink.ForeColor = System.Drawing.Color.Blue;
            this.previewSourceLink.Location = new System.Drawing.Point(77, 6);
            this.previewSourceLink.Name = "previewSourceLink";
            this.previewSourceLink.Size = new System.Drawing.Size(53, 13);
            this.previewSourceLink.TabIndex = 7;
            this.previewSourceLink.Text = "◄ ►";
            this.previewSourceLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownPreviewSource);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.filterComboBox);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Location = new System.Drawing.Point(129, 1);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(189, 25);
            this.filterPanel.TabIndex = 2;
            // 
            // filterComboBox
            // 
            this.filterComboBox.ShowFilterCounts = true;
            this.filterComboBox.DropDownHeight = 350;
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.DropDownWidth = 270;
            this.filterComboBox.FormattingEnabled = true;
            this.filterComboBox.IntegralHeight = false;
            this.filterComboBox.Location = new System.Drawing.Point(42, 2);
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(140, 21);
            this.filterComboBox.ShowFolders = true;
            this.filterComboBox.TabIndex = 9;
            this.filterComboBox.SelectedFilterNodeChanged += new System.EventHandler(this.OnFilterChanged);
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.BackColor = System.Drawing.Color.Transparent;
            this.filterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.filterLabel.Location = new System.Drawing.Point(3, 5);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(40, 13);
            this.filterLabel.TabIndex = 7;
            this.filterLabel.Text = "zoom to";
            // 
            // previewLabel
            // 
            this.previewLabel.AutoSize = true;
            this.previewLabel.BackColor = System.Drawing.Color.Transparent;
            this.previewLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.previewLabel.Location = new System.Drawing.Point(2, 6);
            this.previewLabel.Name = "previewLabel";
            this.previewLabel.Size = new System.Drawing.Size(77, 13);
            this.previewLabel.TabIndex = 4;
            this.previewLabel.Text = "pages wide in:";
            // 
            // zoomControls
            // 
            this.zoomControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zoomControls.BackColor = System.Drawing.Color.Transparent;
            this.zoomControls.Controls.Add(this.zoomComboBox);
            this.zoomControls.Controls.Add(this.zoomInToolStrip);
            this.zoomControls.Controls.Add(this.zoomOutToolStrip);
            this.zoomControls.Controls.Add(this.zoomSlider);
            this.zoomControls.Location = new System.Drawing.Point(435, 2);
            this.zoomControls.Name = "zoomControls";
            this.zoomControls.Size = new System.Drawing.Size(196, 28);
            this.zoomControls.TabIndex = 8;
            // 
            // zoomComboBox
            // 
            this.zoomComboBox.FormattingEnabled = true;
            this.zoomComboBox.Items.AddRange(new object[] {
            "Fit Width",
            "Fit Page",
            "400%",
            "200%",
            "100%",
            "50%"});
            this.zoomComboBox.Location = new System.Drawing.Point(119, 3);
            this.zoomComboBox.Name = "zoomComboBox";
            this.zoomComboBox.Size = new System.Drawing.Size(72, 21);
            this.zoomComboBox.TabIndex = 3;
            this.zoomComboBox.Text = "100%";
            this.zoomComboBox.SelectedIndexChanged += new System.EventHandler(this.OnZoomComboChanged);
            this.zoomComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingZoomCombo);
            // 
            // zoomInToolStrip
            // 
            this.zoomInToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.zoomInToolStrip.CanOverflow = false;
            this.zoomInToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.zoomInToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.zoomInToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.zoomInToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInButton});
            this.zoomInToolStrip.Location = new System.Drawing.Point(94, 2);
            this.zoomInToolStrip.Name = "zoomInToolStrip";
            this.zoomInToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.zoomInToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.zoomInToolStrip.Size = new System.Drawing.Size(25, 25);
            this.zoomInToolStrip.Stretch = true;
            this.zoomInToolStrip.TabIndex = 1;
            // 
            // zoomInButton
            // 
            this.zoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomInButton.Image = global::RenvaTia.Properties.Resources.ZoomInControl;
            this.zoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Size = new System.Drawing.Size(23, 22);
            this.zoomInButton.Text = "ZoomIn";
            this.zoomInButton.Click += new System.EventHandler(this.OnClickZoomButton);
            // 
            // zoomOutToolStrip
            // 
            this.zoomOutToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.zoomOutToolStrip.CanOverflow = false;
            this.zoomOutToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.zoomOutToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.zoomOutToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.zoomOutToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomOutButton});
            this.zoomOutToolStrip.Location = new System.Drawing.Point(3, 2);
            this.zoomOutToolStrip.Name = "zoomOutToolStrip";
            this.zoomOutToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.zoomOutToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.zoomOutToolStrip.Size = new System.Drawing.Size(25, 25);
            this.zoomOutToolStrip.Stretch = true;
            this.zoomOutToolStrip.TabIndex = 2;
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomOutButton.Image = global::RenvaTia.Properties.Resources.ZoomOutControl;
            this.zoomOutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Size = new System.Drawing.Size(23, 22);
            this.zoomOutButton.Text = "ZoomOut";
            this.zoomOutButton.Click += new System.EventHandler(this.OnClickZoomButton);
            // 
            // zoomSlider
            // 
            this.zoomSlider.AutoSize = false;
            this.zoomSlider.LargeChange = 20;
            this.zoomSlider.Location = new System.Drawing.Point(22, 2);
            this.zoomSlider.Maximum = 800;
            this.zoomSlider.Minimum = 20;
            this.zoomSlider.Name = "zoomSlider";
            this.zoomSlider.Size = new System.Drawing.Size(78, 27);
            this.zoomSlider.SmallChange = 5;
            this.zoomSlider.TabIndex = 0;
            this.zoomSlider.TickFrequency = 5;
            this.zoomSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.zoomSlider.Value = 20;
            this.zoomSlider.Scroll += new System.EventHandler(this.OnZoomSliderScroll);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonStandalone;
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 497);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(632, 1);
            this.kryptonBorderEdge1.TabIndex = 1;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.ForeColor = System.Drawing.Color.DimGray;
            this.messageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.messageLabel.Location = new System.Drawing.Point(0, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(632, 497);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "There are no orders that match the current criteria.";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundPanel
            // 
            this.backgroundPanel.BackColor = System.Drawing.Color.White;
            this.backgroundPanel.Controls.Add(this.messageLabel);
            this.backgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backgroundPanel.Location = new System.Drawing.Point(0, 0);
            this.backgroundPanel.Name = "backgroundPanel";
            this.backgroundPanel.Size = new System.Drawing.Size(632, 497);
            this.backgroundPanel.TabIndex = 2;
            // 
            // FilterContentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.backgroundPanel);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.kryptonPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FilterContentViewer";
            this.Size = new System.Drawing.Size(632, 528);
            this.SizeChanged += new System.EventHandler(this.OnViewerSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.previewControls.ResumeLayout(false);
            this.previewControls.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.zoomControls.ResumeLayout(false);
            this.zoomControls.PerformLayout();
            this.zoomInToolStrip.ResumeLayout(false);
            this.zoomInToolStrip.PerformLayout();
            this.zoomOutToolStrip.ResumeLayout(false);
            this.zoomOutToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).EndInit();
            this.backgroundPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
