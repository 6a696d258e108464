using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Properties;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
	/// <summary>
	/// UserControl for display and editing existing or creating a new OnTrac account.
	/// </summary>
	public partial class OnTracAccountsControl : UserControl
	{
		// Required designer variable.
		private IContainer components = null;

		private SandGrid accountGrid;
		private GridColumn accountColumn;
		private Button addAccountButton;
		private Button deleteAccountButton;
		private Button editAccountButton;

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
			WindowsXPRenderer windowsXPRenderer1 = new WindowsXPRenderer();
			this.accountGrid = new SandGrid();
			this.accountColumn = new GridColumn();
			this.addAccountButton = new Button();
			this.deleteAccountButton = new Button();
			this.editAccountButton = new Button();
			this.SuspendLayout();
			// 
			// accountGrid
			// 
			this.accountGrid.AllowMultipleSelection = false;
			this.accountGrid.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			this.accountGrid.Columns.AddRange(new GridColumn[] {
            this.accountColumn});
			this.accountGrid.CommitOnLoseFocus = true;
			this.accountGrid.ImageTextSeparation = 1;
			this.accountGrid.Location = new Point(0, 0);
			this.accountGrid.Name = "accountGrid";
			this.accountGrid.Renderer = windowsXPRenderer1;
			this.accountGrid.RowDragBehavior = RowDragBehavior.None;
			this.accountGrid.Size = new Size(301, 168);
			this.accountGrid.TabIndex = 0;
			this.accountGrid.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
			this.accountGrid.SelectionChanged += this.OnSelectionChanged;
			this.accountGrid.RowActivated += this.OnRowActivated;
			// 
			// columnHeader1
			// 
			this.accountColumn.AllowReorder = false;
			this.accountColumn.AutoSize = ColumnAutoSizeMode.Contents;
			this.accountColumn.Clickable = false;
			this.accountColumn.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.accountColumn.HeaderText = "Account";
			this.accountColumn.MinimumWidth = 50;
			this.accountColumn.Width = 297;
			// 
			// addAccountButton
			// 
			this.addAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.addAccountButton.Image = Resources.add16;
			this.addAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.addAccountButton.Location = new Point(307, 29);
			this.addAccountButton.Name = "addAccountButton";
			this.addAccountButton.Size = new Size(94, 23);
			this.addAccountButton.TabIndex = 2;
			this.addAccountButton.Text = "Add";
			this.addAccountButton.UseVisualStyleBackColor = true;
			this.addAccountButton.Click += this.OnAdd;
			// 
			// deleteAccountButton
			// 
			this.deleteAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.deleteAccountButton.Image = Resources.delete16;
			this.deleteAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.deleteAccountButton.Location = new Point(307, 58);
			this.deleteAccountButton.Name = "deleteAccountButton";
			this.deleteAccountButton.Size = new Size(94, 23);
			this.deleteAccountButton.TabIndex = 3;
			this.deleteAccountButton.Text = "Delete...";
			this.deleteAccountButton.UseVisualStyleBackColor = true;
			this.deleteAccountButton.Click += this.OnDelete;
			// 
			// editAccountButton
			// 
			this.editAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.editAccountButton.Image = Resources.edit16;
			this.editAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.editAccountButton.Location = new Point(307, -1);
			this.editAccountButton.Name = "editAccountButton";
			this.editAccountButton.Size = new Size(94, 23);
			this.editAccountButton.TabIndex = 1;
			this.editAccountButton.Text = "Edit...";
			this.editAccountButton.UseVisualStyleBackColor = true;
			this.editAccountButton.Click += this.OnEdit;
			// 
			// OnTracAccounts
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.accountGrid);
			this.Controls.Add(this.addAccountButton);
			this.Controls.Add(this.deleteAccountButton);
			this.Controls.Add(this.editAccountButton);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "OnTracAccounts";
			this.Size = new Size(400, 168);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
