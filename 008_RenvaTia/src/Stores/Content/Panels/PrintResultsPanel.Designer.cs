namespace RenvaTia.Stores.Content.Panels
{
    partial class PrintResultsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem viewStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyActionStripMenuItem;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyActionStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagerLink
            // 
            this.pagerLink.Location = new System.Drawing.Point(232, 46);
            this.pagerLink.Visible = false;
            // 
            // grid
            // 
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.EmptyText = "";
            this.grid.EmptyTextForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.Size = new System.Drawing.Size(262, 41);
            this.grid.GridCellLinkClicked += new RenvaTia.Data.Grid.GridActionHandler(this.OnGridColumnClicked);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("", 9F);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewStripMenuItem,
            this.copyActionStripMenuItem});
            this.contextMenu.Name = "";
            this.contextMenu.Size = new System.Drawing.Size(103, 48);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnOpenActionsMenu);
            // 
            // viewStripMenuItem
            // 
            this.viewStripMenuItem.Image = RenvaTia.Properties.Resources.view;
            this.viewStripMenuItem.Name = "";
            this.viewStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.viewStripMenuItem.Text = "";
            this.viewStripMenuItem.Click += new System.EventHandler(this.OnViewDetails);
            // 
            // copyActionStripMenuItem
            // 
            this.copyActionStripMenuItem.Image = RenvaTia.Properties.Resources.copy;
            this.copyActionStripMenuItem.Name = "";
            this.copyActionStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.copyActionStripMenuItem.Text = "";
            // 
            // PrintResultsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "";
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.pagerLink, 0);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
