namespace RenvaTia.Stores.Content.Panels
{
    partial class OrderChargesPanel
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
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagerLink
            // 
            this.pagerLink.Location = new System.Drawing.Point(194, 46);
            this.pagerLink.Size = new System.Drawing.Size(64, 13);
            this.pagerLink.Text = "";
            this.pagerLink.Click += new System.EventHandler(this.OnCreate);
            // 
            // grid
            // 
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.EmptyText = "";
            this.grid.EmptyTextForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.Size = new System.Drawing.Size(262, 41);
            this.grid.GridCellLinkClicked += new RenvaTia.Data.Grid.GridActionHandler(this.OnGridActionLinkClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("", 9F);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.contextMenuSeparator,
            this.copyToolStripMenuItem});
            this.contextMenu.Name = "";
            this.contextMenu.Size = new System.Drawing.Size(108, 76);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextOpening);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = Properties.Resources.edit16;
            this.editToolStripMenuItem.Name = "";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.OnEdit);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = Properties.Resources.delete16;
            this.deleteToolStripMenuItem.Name = "";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.OnDelete);
            // 
            // contextMenuSeparator
            // 
            this.contextMenuSeparator.Name = "";
            this.contextMenuSeparator.Size = new System.Drawing.Size(104, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.copyToolStripMenuItem.Text = "";
            // 
            // OrderChargesPanel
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

        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator contextMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    }
}
