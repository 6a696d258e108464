namespace RenvaTia.Stores.Communication
{
    partial class DownloadLogForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            RenvaTia.UI.Controls.SandGrid.SelectionRenderer windowsXPRenderer = new RenvaTia.UI.Controls.SandGrid.SelectionRenderer();
            this.close = new System.Windows.Forms.Button();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.grid = new RenvaTia.Data.Grid.Paging.IPagedGrid();
            this.gridColumn = new Divelements.SandGrid.GridColumn();
            this.kryptonBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.downloadFilterPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.refreshLink = new System.Windows.Forms.Label();
            this.downloadCriteriaMiddleLabel = new System.Windows.Forms.Label();
            this.downloadCriteriaDirectionLink = new System.Windows.Forms.Label();
            this.downloadCriteriaResultLink = new System.Windows.Forms.Label();
            this.downloadCriteriaVisibleLabel = new System.Windows.Forms.Label();
            this.downloadCriteriaStoreLink = new System.Windows.Forms.Label();
            this.downloadCriteriaFromLabel = new System.Windows.Forms.Label();
            this.downloadCriteriaDaysCombo = new RenvaTia.UI.Controls.OwnerDrawListBox();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downloadFilterPanel)).BeginInit();
            this.downloadFilterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // close
            // 
            this.close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close.Location = new System.Drawing.Point(620, 418);
            this.close.Name = "";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 0;
            this.close.Text = "";
            this.close.UseVisualStyleBackColor = true;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPanel.BackColor = System.Drawing.Color.White;
            this.gridPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPanel.Controls.Add(this.grid);
            this.gridPanel.Controls.Add(this.kryptonBorderEdge);
            this.gridPanel.Controls.Add(this.downloadFilterPanel);
            this.gridPanel.Location = new System.Drawing.Point(111, 12);
            this.gridPanel.Name = "";
            this.gridPanel.Size = new System.Drawing.Size(584, 400);
            this.gridPanel.TabIndex = 3;
            // 
            // grid
            // 
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.gridColumn});
            this.grid.SetDetailView(null);
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableSearching = false;
            this.grid.GridLines = Divelements.SandGrid.GridLinesDisplayType.Both;
            this.grid.LiveResize = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "";
            this.grid.NullRepresentation = "";
            this.grid.Renderer = windowsXPRenderer;
            this.grid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
            this.grid.ShadeAlternateRows = true;
            this.grid.Size = new System.Drawing.Size(580, 369);
            this.grid.StretchPrimaryGrid = false;
            this.grid.TabIndex = 3;
            // 
            // gridColumn
            // 
            this.gridColumn.DataPropertyName = "";
            this.gridColumn.HeaderText = "";
            // 
            // kryptonBorderEdge
            // 
            this.kryptonBorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GridHeaderColumnList;
            this.kryptonBorderEdge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge.Location = new System.Drawing.Point(0, 369);
            this.kryptonBorderEdge.Name = "";
            this.kryptonBorderEdge.Size = new System.Drawing.Size(580, 1);
            this.kryptonBorderEdge.TabIndex = 2;
            this.kryptonBorderEdge.Text = "";
            // 
            // downloadFilterPanel
            // 
            this.downloadFilterPanel.Controls.Add(this.refreshLink);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaMiddleLabel);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaDirectionLink);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaResultLink);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaVisibleLabel);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaStoreLink);
            this.downloadFilterPanel.Controls.Add(this.downloadCriteriaFromLabel);
            this.downloadFilterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.downloadFilterPanel.Location = new System.Drawing.Point(0, 370);
            this.downloadFilterPanel.Name = "";
            this.downloadFilterPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnList;
            this.downloadFilterPanel.Size = new System.Drawing.Size(580, 26);
            this.downloadFilterPanel.TabIndex = 1;
            // 
            // refreshLink
            // 
            this.refreshLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshLink.AutoSize = true;
            this.refreshLink.BackColor = System.Drawing.Color.Transparent;
            this.refreshLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refreshLink.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshLink.ForeColor = System.Drawing.Color.Blue;
            this.refreshLink.Location = new System.Drawing.Point(507, 6);
            this.refreshLink.Name = "";
            this.refreshLink.Size = new System.Drawing.Size(68, 13);
            this.refreshLink.TabIndex = 12;
            this.refreshLink.Text = "";
            this.refreshLink.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // downloadCriteriaMiddleLabel
            // 
            this.downloadCriteriaMiddleLabel.AutoSize = true;
            this.downloadCriteriaMiddleLabel.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaMiddleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.downloadCriteriaMiddleLabel.Location = new System.Drawing.Point(143, 6);
            this.downloadCriteriaMiddleLabel.Name = "";
            this.downloadCriteriaMiddleLabel.Size = new System.Drawing.Size(66, 13);
            this.downloadCriteriaMiddleLabel.TabIndex = 11;
            this.downloadCriteriaMiddleLabel.Text = "";
            // 
            // downloadCriteriaDirectionLink
            // 
            this.downloadCriteriaDirectionLink.AutoSize = true;
            this.downloadCriteriaDirectionLink.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaDirectionLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.downloadCriteriaDirectionLink.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadCriteriaDirectionLink.ForeColor = System.Drawing.Color.Blue;
            this.downloadCriteriaDirectionLink.Location = new System.Drawing.Point(207, 6);
            this.downloadCriteriaDirectionLink.Name = "";
            this.downloadCriteriaDirectionLink.Size = new System.Drawing.Size(26, 13);
            this.downloadCriteriaDirectionLink.TabIndex = 10;
            this.downloadCriteriaDirectionLink.Text = "";
            this.downloadCriteriaDirectionLink.Click += new System.EventHandler(this.OnClickDirection);
            // 
            // downloadCriteriaResultLink
            // 
            this.downloadCriteriaResultLink.AutoSize = true;
            this.downloadCriteriaResultLink.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaResultLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.downloadCriteriaResultLink.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadCriteriaResultLink.ForeColor = System.Drawing.Color.Blue;
            this.downloadCriteriaResultLink.Location = new System.Drawing.Point(46, 6);
            this.downloadCriteriaResultLink.Name = "";
            this.downloadCriteriaResultLink.Size = new System.Drawing.Size(26, 13);
            this.downloadCriteriaResultLink.TabIndex = 9;
            this.downloadCriteriaResultLink.Text = "";
            this.downloadCriteriaResultLink.Click += new System.EventHandler(this.OnClickResult);
            // 
            // downloadCriteriaVisibleLabel
            // 
            this.downloadCriteriaVisibleLabel.AutoSize = true;
            this.downloadCriteriaVisibleLabel.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaVisibleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.downloadCriteriaVisibleLabel.Location = new System.Drawing.Point(8, 6);
            this.downloadCriteriaVisibleLabel.Name = "";
            this.downloadCriteriaVisibleLabel.Size = new System.Drawing.Size(41, 13);
            this.downloadCriteriaVisibleLabel.TabIndex = 8;
            this.downloadCriteriaVisibleLabel.Text = "";
            // 
            // downloadCriteriaStoreLink
            // 
            this.downloadCriteriaStoreLink.AutoSize = true;
            this.downloadCriteriaStoreLink.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaStoreLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.downloadCriteriaStoreLink.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadCriteriaStoreLink.ForeColor = System.Drawing.Color.Blue;
            this.downloadCriteriaStoreLink.Location = new System.Drawing.Point(111, 6);
            this.downloadCriteriaStoreLink.Name = "";
            this.downloadCriteriaStoreLink.Size = new System.Drawing.Size(26, 13);
            this.downloadCriteriaStoreLink.TabIndex = 7;
            this.downloadCriteriaStoreLink.Text = "";
            this.downloadCriteriaStoreLink.Click += new System.EventHandler(this.OnClickStore);
            // 
            // downloadCriteriaFromLabel
            // 
            this.downloadCriteriaFromLabel.AutoSize = true;
            this.downloadCriteriaFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.downloadCriteriaFromLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.downloadCriteriaFromLabel.Location = new System.Drawing.Point(77, 6);
            this.downloadCriteriaFromLabel.Name = "";
            this.downloadCriteriaFromLabel.Size = new System.Drawing.Size(37, 13);
            this.downloadCriteriaFromLabel.TabIndex = 4;
            this.downloadCriteriaFromLabel.Text = "";
            // 
            // downloadCriteriaDaysCombo
            // 
            this.downloadCriteriaDaysCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.downloadCriteriaDaysCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.downloadCriteriaDaysCombo.FormattingEnabled = true;
            this.downloadCriteriaDaysCombo.IntegralHeight = false;
            this.downloadCriteriaDaysCombo.ItemHeight = 26;
            this.downloadCriteriaDaysCombo.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.downloadCriteriaDaysCombo.Location = new System.Drawing.Point(12, 12);
            this.downloadCriteriaDaysCombo.Name = "";
            this.downloadCriteriaDaysCombo.Size = new System.Drawing.Size(93, 400);
            this.downloadCriteriaDaysCombo.TabIndex = 2;
            this.downloadCriteriaDaysCombo.SelectedIndexChanged += new System.EventHandler(this.OnChangeDays);
            // 
            // DownloadLogForm
            // 
            this.AcceptButton = this.close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close;
            this.ClientSize = new System.Drawing.Size(707, 453);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.downloadCriteriaDaysCombo);
            this.Controls.Add(this.close);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downloadFilterPanel)).EndInit();
            this.downloadFilterPanel.ResumeLayout(false);
            this.downloadFilterPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button close;
        private RenvaTia.UI.Controls.OwnerDrawListBox downloadCriteriaDaysCombo;
        private System.Windows.Forms.Panel gridPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel downloadFilterPanel;
        private System.Windows.Forms.Label downloadCriteriaStoreLink;
        private System.Windows.Forms.Label downloadCriteriaFromLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge;
        private System.Windows.Forms.Label downloadCriteriaResultLink;
        private System.Windows.Forms.Label downloadCriteriaVisibleLabel;
        private System.Windows.Forms.Label downloadCriteriaMiddleLabel;
        private System.Windows.Forms.Label downloadCriteriaDirectionLink;
        private RenvaTia.Data.Grid.Paging.IPagedGrid grid;
        private Divelements.SandGrid.GridColumn gridColumn;
        private System.Windows.Forms.Label refreshLink;
    }
}
