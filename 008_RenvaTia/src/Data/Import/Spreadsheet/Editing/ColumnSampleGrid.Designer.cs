using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using RenvaTia.Properties;
using Divelements.SandGrid;

namespace RenvaTia.Data.Import.Spreadsheet.Editing
{
	/// <summary>
	/// Grid of spreadsheet fields and samples for user to map to RenvaTia fields
	/// </summary>
	partial class ColumnSampleGrid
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			RenvaTia.UI.Controls.SandGrid.SelectionRenderer selectionRenderer = new RenvaTia.UI.Controls.SandGrid.SelectionRenderer();
			this.theGrid = new RenvaTia.UI.Controls.SandGrid.DragDropGrid();
			this.columnId = new Divelements.SandGrid.GridColumn();
			this.columnSample1 = new Divelements.SandGrid.GridColumn();
			this.columnSample2 = new Divelements.SandGrid.GridColumn();
			this.columnSample3 = new Divelements.SandGrid.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.theGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// theGrid
			// 
			this.theGrid.AllowGroupCollapse = true;
			this.theGrid.AllowMultipleSelection = false;
			this.theGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {this.columnId,
            this.columnSample1,
            this.columnSample2,
            this.columnSample3});
			this.theGrid.CommitOnLoseFocus = true;
			this.theGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.theGrid.GridLines = Divelements.SandGrid.GridLinesDisplayType.Both;
			this.theGrid.Location = new System.Drawing.Point(0, 0);
			this.theGrid.Name = "theGrid";
			this.theGrid.Renderer = selectionRenderer;
			this.theGrid.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.NoResize;
			this.theGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.None;
			this.theGrid.ShadeAlternateRows = true;
			this.theGrid.Size = new System.Drawing.Size(340, 339);
			this.theGrid.TabIndex = 28;
			this.theGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
			this.theGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
			// 
			// columnId
			// 
			this.columnId.AllowReorder = false;
			this.columnId.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
			this.columnId.AutoSizeIncludeHeader = true;
			this.columnId.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
			this.columnId.Clickable = false;
			this.columnId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.columnId.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
			this.columnId.HeaderText = "";
			this.columnId.MinimumWidth = 100;
			// 
			// columnSample1
			// 
			this.columnSample1.AllowReorder = false;
			this.columnSample1.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
			this.columnSample1.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
			this.columnSample1.Clickable = false;
			this.columnSample1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.columnSample1.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
			this.columnSample1.HeaderText = "";
			this.columnSample1.MinimumWidth = 50;
			this.columnSample1.Width = 70;
			// 
			// columnSample2
			// 
			this.columnSample2.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
			this.columnSample2.HeaderText = "";
			this.columnSample2.Width = 81;
			// 
			// columnSample3
			// 
			this.columnSample3.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
			this.columnSample3.HeaderText = "";

			// 
			// ColumnSampleGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.theGrid);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "SpreadsheetFieldsGrid";
			this.Size = new System.Drawing.Size(340, 339);
			((System.ComponentModel.ISupportInitialize)(this.theGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private RenvaTia.UI.Controls.SandGrid.DragDropGrid theGrid;
		private GridColumn columnId;
		private GridColumn columnSample1;
		private GridColumn columnSample2;
		private GridColumn columnSample3;
	}
}
