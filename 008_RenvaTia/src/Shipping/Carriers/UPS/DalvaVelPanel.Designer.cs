namespace RenvaTia.Shipping.Carriers.UPS
{
    partial class DalvaVelPanel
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
            this.components = new System.ComponentModel.Container();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.upsAccountsGrid = new Divelements.SandGrid.SandGrid();
            this.AccountColumn = new Divelements.SandGrid.GridColumn();
            this.addAccount = new System.Windows.Forms.Button();
            this.deleteAccount = new System.Windows.Forms.Button();
            this.editAccount = new System.Windows.Forms.Button();
            this.editionAccountLimit = new RenvaTia.Editions.EditionChecker(this.components);
            this.SuspendLayout();
            // 
            // upsAccountsGrid
            // 
            this.upsAccountsGrid.AllowMultipleSelection = false;
            this.upsAccountsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.upsAccountsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.AccountColumn});
            this.upsAccountsGrid.CommitOnLoseFocus = true;
            this.upsAccountsGrid.ImageTextSeparation = 1;
            this.upsAccountsGrid.Location = new System.Drawing.Point(0, 0);
            this.upsAccountsGrid.Name = "upsAccountsGrid";
            this.upsAccountsGrid.Renderer = windowsXPRenderer1;
            this.upsAccountsGrid.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            this.upsAccountsGrid.Size = new System.Drawing.Size(301, 168);
            this.upsAccountsGrid.TabIndex = 0;
            this.upsAccountsGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            this.upsAccountsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnGridSelectionChanged);
            this.upsAccountsGrid.RowActivated += OnEditAccountSettings;
            // 
            // AccountColumn
            // 
            this.AccountColumn.AllowReorder = false;
            this.AccountColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Fill;
            this.AccountColumn.Clickable = false;
            this.AccountColumn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountColumn.HeaderText = "Account";
            this.AccountColumn.MinimumWidth = 50;
            this.AccountColumn.Width = 297;
            // 
            // addAccount
            // 
            this.addAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addAccount.Image = global::RenvaTia.Properties.Resources.add16;
            this.addAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addAccount.Location = new System.Drawing.Point(307, 29);
            this.addAccount.Name = "addAccount";
            this.addAccount.Size = new System.Drawing.Size(94, 23);
            this.addAccount.TabIndex = 2;
            this.addAccount.Text = "Add Account";
            this.addAccount.UseVisualStyleBackColor = true;
            this.addAccount.Click += new System.EventHandler(this.OnAddAccount);
            // 
            // deleteAccount
            // 
            this.deleteAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteAccount.Image = global::RenvaTia.Properties.Resources.delete16;
            this.deleteAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteAccount.Location = new System.Drawing.Point(307, 58);
            this.deleteAccount.Name = "deleteAccount";
            this.deleteAccount.Size = new System.Drawing.Size(94, 23);
            this.deleteAccount.TabIndex = 3;
            this.deleteAccount.Text = "Remove";
            this.deleteAccount.UseVisualStyleBackColor = true;
            this.deleteAccount.Click += new System.EventHandler(this.OnRemoveAccount);
            // 
            // editAccount
            // 
            this.editAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAccount.Image = global::RenvaTia.Properties.Resources.edit16;
            this.editAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editAccount.Location = new System.Drawing.Point(307, -1);
            this.editAccount.Name = "editAccount";
            this.editAccount.Size = new System.Drawing.Size(94, 23);
            this.editAccount.TabIndex = 1;
            this.editAccount.Text = "Edit";
            this.editAccount.UseVisualStyleBackColor = true;
            this.editAccount.Click += new System.EventHandler(this.OnEditAccountSettings);
            // 
            // DalvaVelPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upsAccountsGrid);
            this.Controls.Add(this.addAccount);
            this.Controls.Add(this.deleteAccount);
            this.Controls.Add(this.editAccount);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UpsAccountsControl";
            this.Size = new System.Drawing.Size(400, 168);
            this.ResumeLayout(false);

        }

        private Divelements.SandGrid.SandGrid upsAccountsGrid;
        private Divelements.SandGrid.GridColumn AccountColumn;
        private System.Windows.Forms.Button addAccount;
        private System.Windows.Forms.Button deleteAccount;
        private System.Windows.Forms.Button editAccount;
        private RenvaTia.Editions.EditionChecker editionAccountLimit;
    }
}
