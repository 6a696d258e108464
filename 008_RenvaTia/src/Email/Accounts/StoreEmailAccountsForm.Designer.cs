using RenvaTia.UI.Controls;

namespace RenvaTia.Email.Accounts
{
    /// <summary>
    /// Dialog to assign email accounts to stores
    /// </summary>
    public partial class StoreEmailAccountsForm
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private HelpLink restoreAccountButton;
        private Divelements.SandGrid.SandGrid storeGrid;
        private Divelements.SandGrid.GridColumn storeColumn;
        private Divelements.SandGrid.GridColumn accountsColumn;
        private System.Windows.Forms.Label instructionLabel;
        private System.Windows.Forms.ContextMenuStrip emailAccountContextMenu;
        private System.Windows.Forms.Button closeButton;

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.restoreAccountButton = new HelpLink();
            this.emailAccountContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.storeGrid = new Divelements.SandGrid.SandGrid();
            this.storeColumn = new Divelements.SandGrid.GridColumn();
            this.accountsColumn = new Divelements.SandGrid.GridColumn();
            this.instructionLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // restoreAccountButton
            //
            this.restoreAccountButton.AutoSize = true;
            this.restoreAccountButton.ContextMenuStrip = this.emailAccountContextMenu;
            this.restoreAccountButton.Location = new System.Drawing.Point(358, 25);
            this.restoreAccountButton.Name = "selectEmailAccountButton";
            this.restoreAccountButton.Size = new System.Drawing.Size(94, 23);
            this.restoreAccountButton.SplitButton = false;
            this.restoreAccountButton.SplitMenuStrip = this.emailAccountContextMenu;
            this.restoreAccountButton.TabIndex = 2;
            this.restoreAccountButton.Text = "Restore Account";
            this.restoreAccountButton.UseVisualStyleBackColor = true;
            //
            // emailAccountContextMenu
            //
            this.emailAccountContextMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.emailAccountContextMenu.Name = "emailAccountContextMenu";
            this.emailAccountContextMenu.Size = new System.Drawing.Size(61, 4);
            //
            // storeGrid
            //
            this.storeGrid.AllowMultipleSelection = false;
            this.storeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.storeGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.storeGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.storeColumn,
            this.accountsColumn});
            this.storeGrid.CommitOnLoseFocus = true;
            this.storeGrid.ImageTextSeparation = 1;
            this.storeGrid.Location = new System.Drawing.Point(13, 25);
            this.storeGrid.Name = "storeGrid";
            windowsXPRenderer1.ColumnShade = Divelements.SandGrid.Rendering.ColumnShadeType.Flat;
            this.storeGrid.Renderer = windowsXPRenderer1;
            this.storeGrid.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            this.storeGrid.Size = new System.Drawing.Size(339, 113);
            this.storeGrid.TabIndex = 1;
            this.storeGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            this.storeGrid.SelectionChanged += this.OnSelectionChanged;
            //
            // storeColumn
            //
            this.storeColumn.AllowReorder = false;
            this.storeColumn.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
            this.storeColumn.Clickable = false;
            this.storeColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storeColumn.HeaderText = "Store";
            this.storeColumn.MinimumWidth = 50;
            this.storeColumn.Width = 150;
            //
            // accountsColumn
            //
            this.accountsColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Fill;
            this.accountsColumn.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
            this.accountsColumn.Clickable = false;
            this.accountsColumn.HeaderText = "Email Account";
            this.accountsColumn.Width = 185;
            //
            // instructionLabel
            //
            this.instructionLabel.AutoSize = true;
            this.instructionLabel.Location = new System.Drawing.Point(12, 9);
            this.instructionLabel.Name = "instructionLabel";
            this.instructionLabel.Size = new System.Drawing.Size(173, 13);
            this.instructionLabel.TabIndex = 0;
            this.instructionLabel.Text = "Select a deleted store on the left, and the previously used email account on the " +
                "right.";
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(377, 152);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            //
            // StoreEmailAccountsForm
            //
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(464, 187);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.instructionLabel);
            this.Controls.Add(this.restoreAccountButton);
            this.Controls.Add(this.storeGrid);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreStoreEmailSettingsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restore Email Accounts for Stores";
            this.Load += this.OnLoad;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
