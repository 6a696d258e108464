namespace RenvaTia.Data.Grid.Columns
{
    partial class ColumnLayoutEditor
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
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.labelColumns = new System.Windows.Forms.Label();
            this.displaySortDirectionDisplay = new System.Windows.Forms.ComboBox();
            this.displaySortColumnIDDisplay = new System.Windows.Forms.ComboBox();
            this.labelSortBy = new System.Windows.Forms.Label();
            this.widthInput = new System.Windows.Forms.TextBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.labelDefaults = new System.Windows.Forms.Label();
            this.displaySortUpDown = new System.Windows.Forms.Button();
            this.resetLink = new System.Windows.Forms.Label();
            this.columnGrid = new RenvaTia.UI.Controls.SandGrid.DragDropGrid();
            this.nameColumn = new RenvaTia.Data.Grid.Columns.ColumnDefinitionGridColumn();
            this.widthTrackbar = new RenvaTia.UI.Controls.WidthTrackBar();
            ((System.ComponentModel.ISupportInitialize) (this.columnGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.widthTrackbar)).BeginInit();
            this.SuspendLayout();
            // 
            // downButton
            // 
            this.downButton.Image = global::RenvaTia.Properties.Resources.arrow_down_blue;
            this.downButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.downButton.Location = new System.Drawing.Point(219, 48);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(114, 23);
            this.downButton.TabIndex = 3;
            this.downButton.Text = "Move Down";
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.OnDown);
            // 
            // upButton
            // 
            this.upButton.Image = global::RenvaTia.Properties.Resources.arrow_up_blue;
            this.upButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.upButton.Location = new System.Drawing.Point(219, 19);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(114, 23);
            this.upButton.TabIndex = 2;
            this.upButton.Text = "Move Up";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.OnUp);
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelColumns.Location = new System.Drawing.Point(4, 3);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(158, 13);
            this.labelColumns.TabIndex = 0;
            this.labelColumns.Text = "Columns";
            // 
            // displaySortDirectionDisplay
            // 
            this.displaySortDirectionDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displaySortDirectionDisplay.FormattingEnabled = true;
            this.displaySortDirectionDisplay.Items.AddRange(new object[] {
            "Ascending",
            "Descending"});
            this.displaySortDirectionDisplay.Location = new System.Drawing.Point(219, 169);
            this.displaySortDirectionDisplay.Name = "displaySortDirectionDisplay";
            this.displaySortDirectionDisplay.Size = new System.Drawing.Size(114, 21);
            this.displaySortDirectionDisplay.TabIndex = 9;
            // 
            // displaySortColumnIDDisplay
            // 
            this.displaySortColumnIDDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displaySortColumnIDDisplay.FormattingEnabled = true;
            this.displaySortColumnIDDisplay.Location = new System.Drawing.Point(219, 144);
            this.displaySortColumnIDDisplay.MaxDropDownItems = 20;
            this.displaySortColumnIDDisplay.Name = "displaySortColumnIDDisplay";
            this.displaySortColumnIDDisplay.Size = new System.Drawing.Size(114, 21);
            this.displaySortColumnIDDisplay.TabIndex = 8;
            // 
            // labelSortBy
            // 
            this.labelSortBy.AutoSize = true;
            this.labelSortBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelSortBy.Location = new System.Drawing.Point(216, 128);
            this.labelSortBy.Name = "labelSortBy";
            this.labelSortBy.Size = new System.Drawing.Size(75, 13);
            this.labelSortBy.TabIndex = 7;
            this.labelSortBy.Text = "Default Sort";
            // 
            // widthInput
            // 
            this.widthInput.Location = new System.Drawing.Point(299, 96);
            this.widthInput.Name = "widthInput";
            this.widthInput.Size = new System.Drawing.Size(34, 21);
            this.widthInput.TabIndex = 6;
            this.widthInput.Text = "0";
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelWidth.Location = new System.Drawing.Point(216, 81);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(40, 13);
            this.labelWidth.TabIndex = 4;
            this.labelWidth.Text = "Width";
            // 
            // labelDefaults
            // 
            this.labelDefaults.AutoSize = true;
            this.labelDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelDefaults.Location = new System.Drawing.Point(219, 199);
            this.labelDefaults.Name = "labelDefaults";
            this.labelDefaults.Size = new System.Drawing.Size(70, 13);
            this.labelDefaults.TabIndex = 10;
            this.labelDefaults.Text = "Defaults";
            // 
            // displaySortUpDown
            // 
            this.displaySortUpDown.Enabled = false;
            this.displaySortUpDown.Location = new System.Drawing.Point(219, 215);
            this.displaySortUpDown.Name = "displaySortUpDown";
            this.displaySortUpDown.Size = new System.Drawing.Size(114, 23);
            this.displaySortUpDown.TabIndex = 11;
            this.displaySortUpDown.Text = "Restore...";
            this.displaySortUpDown.UseVisualStyleBackColor = true;
            this.displaySortUpDown.Click += new System.EventHandler(this.OnRestoreDefaultSettings);
            // 
            // resetLink
            // 
            this.resetLink.AutoSize = true;
            this.resetLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.resetLink.ForeColor = System.Drawing.Color.Blue;
            this.resetLink.Location = new System.Drawing.Point(219, 258);
            this.resetLink.Name = "resetLink";
            this.resetLink.Size = new System.Drawing.Size(35, 13);
            this.resetLink.TabIndex = 12;
            this.resetLink.Text = "Reset";
            this.resetLink.Click += new System.EventHandler(this.OnResetLayout);
            // 
            // columnGrid
            // 
            this.columnGrid.AllowDragDrop = true;
            this.columnGrid.AllowDrop = true;
            this.columnGrid.AllowMultipleSelection = false;
            this.columnGrid.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.columnGrid.CellDragBehavior = Divelements.SandGrid.CellDragBehavior.None;
            this.columnGrid.CheckBoxes = true;
            this.columnGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.columnGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.nameColumn});
            this.columnGrid.CommitOnLoseFocus = true;
            this.columnGrid.GridLines = Divelements.SandGrid.GridLinesDisplayType.Both;
            this.columnGrid.ImageTextSeparation = 7;
            this.columnGrid.KeyboardEditMode = Divelements.SandGrid.KeyboardEditMode.EditOnKeystrokeOrF2;
            this.columnGrid.Location = new System.Drawing.Point(7, 19);
            this.columnGrid.MouseEditMode = Divelements.SandGrid.MouseEditMode.DoubleClick;
            this.columnGrid.Name = "columnGrid";
            this.columnGrid.Renderer = selectionRenderer;
            this.columnGrid.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.InitiateDragDrop;
            this.columnGrid.RowEditMode = Divelements.SandGrid.RowEditMode.SelectedRow;
            this.columnGrid.ShowColumnHeaders = false;
            this.columnGrid.Size = new System.Drawing.Size(206, 278);
            this.columnGrid.TabIndex = 1;
            this.columnGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            this.columnGrid.AfterCheck += new Divelements.SandGrid.GridRowCheckEventHandler(this.ColumnCheckedStatusChanged);
            this.columnGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
            this.columnGrid.AddRowDrop(new RenvaTia.UI.Controls.SandGrid.GridRowEventHandler(this.OnColumnDropped));
            // 
            // nameColumn
            // 
            this.nameColumn.AllowEditing = false;
            this.nameColumn.AllowReorder = false;
            this.nameColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.nameColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.nameColumn.HeaderText = "Column";
            this.nameColumn.Width = 202;
            // 
            // widthTrackbar
            // 
            this.widthTrackbar.LargeChange = 50;
            this.widthTrackbar.Location = new System.Drawing.Point(217, 96);
            this.widthTrackbar.Maximum = 250;
            this.widthTrackbar.Name = "widthTrackbar";
            this.widthTrackbar.Size = new System.Drawing.Size(86, 45);
            this.widthTrackbar.SmallChange = 10;
            this.widthTrackbar.TabIndex = 5;
            this.widthTrackbar.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // ColumnLayoutEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resetLink);
            this.Controls.Add(this.displaySortUpDown);
            this.Controls.Add(this.labelDefaults);
            this.Controls.Add(this.labelColumns);
            this.Controls.Add(this.columnGrid);
            this.Controls.Add(this.widthInput);
            this.Controls.Add(this.labelWidth);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.labelSortBy);
            this.Controls.Add(this.displaySortDirectionDisplay);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.displaySortColumnIDDisplay);
            this.Controls.Add(this.widthTrackbar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.MinimumSize = new System.Drawing.Size(344, 200);
            this.Name = "ColumnLayoutEditor";
            this.Size = new System.Drawing.Size(344, 300);
            ((System.ComponentModel.ISupportInitialize) (this.columnGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.widthTrackbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RenvaTia.UI.Controls.SandGrid.DragDropGrid columnGrid;
        private RenvaTia.Data.Grid.Columns.ColumnDefinitionGridColumn nameColumn;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.ComboBox displaySortDirectionDisplay;
        private System.Windows.Forms.ComboBox displaySortColumnIDDisplay;
        private System.Windows.Forms.Label labelSortBy;
        private System.Windows.Forms.Label labelWidth;
        private RenvaTia.UI.Controls.WidthTrackBar widthTrackbar;
        private System.Windows.Forms.TextBox widthInput;
        private System.Windows.Forms.Label labelDefaults;
        private System.Windows.Forms.Button displaySortUpDown;
        private System.Windows.Forms.Label resetLink;
    }
}
