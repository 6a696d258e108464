namespace RenvaTia.Shipping.SchedulePickup
{
    partial class SchedulePickupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button doneButton;
        private Divelements.SandGrid.SandGrid dataPanel;
        private Divelements.SandGrid.GridColumn stateColumn;
        private Divelements.SandGrid.GridColumn carrierColumn;
        private Divelements.SandGrid.Specialized.GridHyperlinkColumn confirmationNumberColumn;
        private Divelements.SandGrid.GridColumn pickupDateColumn;
        private Divelements.SandGrid.GridColumn timeWindowColumn;
        private Divelements.SandGrid.GridColumn locationColumn;
        private Divelements.SandGrid.GridColumn requestorColumn;
        private Divelements.SandGrid.GridColumn moreDetailsColumn;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.cancelButton = new System.Windows.Forms.Button();
            this.doneButton = new System.Windows.Forms.Button();
            this.dataPanel = new Divelements.SandGrid.SandGrid();
            this.stateColumn = new Divelements.SandGrid.GridColumn();
            this.carrierColumn = new Divelements.SandGrid.GridColumn();
            this.confirmationNumberColumn = new Divelements.SandGrid.Specialized.GridHyperlinkColumn();
            this.pickupDateColumn = new Divelements.SandGrid.GridColumn();
            this.timeWindowColumn = new Divelements.SandGrid.GridColumn();
            this.locationColumn = new Divelements.SandGrid.GridColumn();
            this.requestorColumn = new Divelements.SandGrid.GridColumn();
            this.moreDetailsColumn = new Divelements.SandGrid.GridColumn();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(15, 320);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(137, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel Selected Pickup";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancel);
            // 
            // doneButton
            // 
            this.doneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.doneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.doneButton.Location = new System.Drawing.Point(689, 320);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(57, 23);
            this.doneButton.TabIndex = 3;
            this.doneButton.Text = "Done";
            this.doneButton.UseVisualStyleBackColor = true;
            // 
            // dataPanel
            // 
            this.dataPanel.AllowMultipleSelection = false;
            this.dataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataPanel.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.stateColumn,
            this.carrierColumn,
            this.confirmationNumberColumn,
            this.pickupDateColumn,
            this.timeWindowColumn,
            this.locationColumn,
            this.requestorColumn,
            this.moreDetailsColumn});
            this.dataPanel.GridLines = Divelements.SandGrid.GridLinesDisplayType.Horizontal;
            this.dataPanel.Location = new System.Drawing.Point(15, 12);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.NullRepresentation = "";
            this.dataPanel.Renderer = windowsXPRenderer1;
            this.dataPanel.RowHighlightType = Divelements.SandGrid.RowHighlightType.Cells;
            this.dataPanel.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                        new Divelements.SandGrid.GridCell("Active"),
                        new Divelements.SandGrid.GridCell("FedEx #1378 - My New FedEx SmartPost account"),
                        new Divelements.SandGrid.GridCell("Maysville, KY 41056"),
                        new Divelements.SandGrid.GridCell("Under 1 hour"),
                        new Divelements.SandGrid.GridCell("10:30 AM - 11:59 PM"),
                        new Divelements.SandGrid.GridCell("Active"),
                        new Divelements.SandGrid.GridCell(""),
                        new Divelements.SandGrid.GridCell()}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                        new Divelements.SandGrid.GridCell("Expired"),
                        new Divelements.SandGrid.GridCell("FedEx #1378 - My New FedEx SmartPost account"),
                        new Divelements.SandGrid.GridCell("Maysville, KY 41056"),
                        new Divelements.SandGrid.GridCell("5 Days"),
                        new Divelements.SandGrid.GridCell("10:30 AM - 11:59 PM"),
                        new Divelements.SandGrid.GridCell("Scheduled"),
                        new Divelements.SandGrid.GridCell(""),
                        new Divelements.SandGrid.GridCell("")})});
            this.dataPanel.ShadeAlternateRows = true;
            this.dataPanel.Size = new System.Drawing.Size(731, 302);
            this.dataPanel.TabIndex = 4;
            // 
            // stateColumn
            // 
            this.stateColumn.AllowReorder = false;
            this.stateColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.stateColumn.HeaderText = "State";
            this.stateColumn.Width = 60;
            // 
            // carrierColumn
            // 
            this.carrierColumn.AllowReorder = false;
            this.carrierColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.AllCells;
            this.carrierColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.carrierColumn.HeaderText = "Account";
            this.carrierColumn.Width = 120;
            // 
            // confirmationNumberColumn
            // 
            this.confirmationNumberColumn.AllowReorder = false;
            this.confirmationNumberColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.confirmationNumberColumn.HeaderText = "Confirmation";
            this.confirmationNumberColumn.Width = 120;
            // 
            // pickupDateColumn
            // 
            this.pickupDateColumn.AllowReorder = false;
            this.pickupDateColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.pickupDateColumn.HeaderText = "Pickup Date";
            this.pickupDateColumn.Width = 80;
            // 
            // timeWindowColumn
            // 
            this.timeWindowColumn.AllowReorder = false;
            this.timeWindowColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.timeWindowColumn.HeaderText = "Time Window";
            this.timeWindowColumn.Width = 110;
            // 
            // locationColumn
            // 
            this.locationColumn.AllowReorder = false;
            this.locationColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.locationColumn.HeaderText = "Location";
            this.locationColumn.Width = 105;
            // 
            // requestorColumn
            // 
            this.requestorColumn.AllowReorder = false;
            this.requestorColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.AllCells;
            this.requestorColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.requestorColumn.HeaderText = "Requestor";
            this.requestorColumn.Width = 140;
            // 
            // moreDetailsColumn
            // 
            this.moreDetailsColumn.AllowReorder = false;
            this.moreDetailsColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.AllCells;
            this.moreDetailsColumn.ForeColorSource = Divelements.SandGrid.CellForeColorSource.Cell;
            this.moreDetailsColumn.HeaderText = "More Details";
            this.moreDetailsColumn.Width = 168;
            // 
            // SchedulePickupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.doneButton;
            this.ClientSize = new System.Drawing.Size(758, 355);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(774, 1329);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(774, 329);
            this.Name = "PickupHistoryDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pickups";
            this.Load += new System.EventHandler(this.OnLoadWindow);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
