namespace RenvaTia.Shipping.Editing.Rating
{
    partial class RateGrid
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
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RateGrid));
            this.ratingResultsGrid = new Divelements.SandGrid.SandGrid();
            this.providerLogoColumn = new Divelements.SandGrid.Specialized.GridImageColumn();
            this.descriptionColumn = new Divelements.SandGrid.GridColumn();
            this.daysColumn = new Divelements.SandGrid.GridColumn();
            this.shippingColumn = new Divelements.SandGrid.GridColumn();
            this.taxesColumn = new Divelements.SandGrid.GridColumn();
            this.dutiesColumn = new Divelements.SandGrid.GridColumn();
            this.amountColumn = new Divelements.SandGrid.GridColumn();
            this.accountColumn = new Divelements.SandGrid.GridColumn();
            this.serviceDetailsColumn = new Divelements.SandGrid.Specialized.GridHyperlinkColumn();
            this.footnotePanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.loadingImage = new System.Windows.Forms.PictureBox();
            this.moneyRowColumn = new Divelements.SandGrid.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.loadingImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ratingResultsGrid
            // 
            this.ratingResultsGrid.AllowMultipleSelection = false;
            this.ratingResultsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ratingResultsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.providerLogoColumn,
            this.descriptionColumn,
            this.daysColumn,
            this.shippingColumn,
            this.taxesColumn,
            this.dutiesColumn,
            this.amountColumn,
            this.accountColumn,
            this.serviceDetailsColumn,
            this.moneyRowColumn});
            this.ratingResultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ratingResultsGrid.EmptyTextForeColor = System.Drawing.Color.DimGray;
            this.ratingResultsGrid.GridLines = Divelements.SandGrid.GridLinesDisplayType.Both;
            this.ratingResultsGrid.ImageTextSeparation = 1;
            this.ratingResultsGrid.Location = new System.Drawing.Point(0, 0);
            this.ratingResultsGrid.Name = "ratingResultsGrid";
            this.ratingResultsGrid.NullRepresentation = "";
            this.ratingResultsGrid.PrimaryColumn = this.descriptionColumn;
            this.ratingResultsGrid.Renderer = windowsXPRenderer1;
            this.ratingResultsGrid.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            this.ratingResultsGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
            this.ratingResultsGrid.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("Carrier"),
                new Divelements.SandGrid.GridCell("Ground"),
                new Divelements.SandGrid.GridCell(),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            300,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            100,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            45,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            445,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridHyperlinkCell("Details")}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("Carrier"),
                new Divelements.SandGrid.GridCell("2nd Day"),
                new Divelements.SandGrid.GridCell(),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            250,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            110,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            130,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            490,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridHyperlinkCell("Details")}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("Carrier"),
                new Divelements.SandGrid.GridCell("Next Day"),
                new Divelements.SandGrid.GridCell(),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            410,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            60,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            60,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            530,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridHyperlinkCell("Details")}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("Carrier"),
                new Divelements.SandGrid.GridCell("Overnight"),
                new Divelements.SandGrid.GridCell(),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            635,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            200,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            150,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridDecimalCell(new decimal(new int[] {
                            985,
                            0,
                            0,
                            131072})),
                new Divelements.SandGrid.Specialized.GridHyperlinkCell("Details")})});
            this.ratingResultsGrid.ShadeAlternateRows = true;
            this.ratingResultsGrid.Size = new System.Drawing.Size(493, 94);
            this.ratingResultsGrid.TabIndex = 1;
            this.ratingResultsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnRateSelectionChanged);
            // 
            // providerLogoColumn
            // 
            this.providerLogoColumn.AllowEditing = false;
            this.providerLogoColumn.AllowReorder = false;
            this.providerLogoColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            this.providerLogoColumn.AutoSizeIncludeHeader = true;
            this.providerLogoColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Center;
            this.providerLogoColumn.Clickable = false;
            this.providerLogoColumn.HeaderText = "Provider";
            this.providerLogoColumn.MinimumWidth = 50;
            this.providerLogoColumn.Width = 75;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.AllowEditing = false;
            this.descriptionColumn.AllowReorder = false;
            this.descriptionColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.descriptionColumn.Clickable = false;
            this.descriptionColumn.HeaderText = "Service";
            this.descriptionColumn.Width = 175;
            // 
            // daysColumn
            // 
            this.daysColumn.AllowEditing = false;
            this.daysColumn.AllowReorder = false;
            this.daysColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.daysColumn.AutoSizeIncludeHeader = true;
            this.daysColumn.Clickable = false;
            this.daysColumn.HeaderText = "Days";
            this.daysColumn.Width = 75;
            // 
            // shippingColumn
            // 
            this.shippingColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.shippingColumn.AutoSizeIncludeHeader = true;
            this.shippingColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.shippingColumn.Clickable = false;
            this.shippingColumn.ForeColor = System.Drawing.SystemColors.GrayText;
            this.shippingColumn.HeaderText = "Shipping";
            this.shippingColumn.MinimumWidth = 20;
            this.shippingColumn.Width = 50;
            // 
            // taxesColumn
            // 
            this.taxesColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.taxesColumn.AutoSizeIncludeHeader = true;
            this.taxesColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.taxesColumn.Clickable = false;
            this.taxesColumn.ForeColor = System.Drawing.SystemColors.GrayText;
            this.taxesColumn.HeaderText = "Taxes";
            this.taxesColumn.MinimumWidth = 20;
            this.taxesColumn.Width = 40;
            // 
            // dutiesColumn
            // 
            this.dutiesColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.dutiesColumn.AutoSizeIncludeHeader = true;
            this.dutiesColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.dutiesColumn.Clickable = false;
            this.dutiesColumn.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dutiesColumn.HeaderText = "Duties";
            this.dutiesColumn.MinimumWidth = 20;
            this.dutiesColumn.Width = 40;
            // 
            // amountColumn
            // 
            this.amountColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.amountColumn.AutoSizeIncludeHeader = true;
            this.amountColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.amountColumn.Clickable = false;
            this.amountColumn.HeaderText = "Rate";
            this.amountColumn.MinimumWidth = 50;
            this.amountColumn.Width = 50;
            // 
            // accountColumn
            // 
            this.accountColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.accountColumn.AutoSizeIncludeHeader = true;
            this.accountColumn.CellHorizontalAlignment = System.Drawing.StringAlignment.Far;
            this.accountColumn.Clickable = false;
            this.accountColumn.HeaderText = "Account";
            this.accountColumn.MinimumWidth = 20;
            this.accountColumn.Visible = false;
            this.accountColumn.Width = 40;
            // 
            // serviceDetailsColumn
            // 
            this.serviceDetailsColumn.AllowEditing = false;
            this.serviceDetailsColumn.AllowReorder = false;
            this.serviceDetailsColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            this.serviceDetailsColumn.AutoSizeIncludeHeader = true;
            this.serviceDetailsColumn.Clickable = false;
            this.serviceDetailsColumn.MinimumWidth = 50;
            this.serviceDetailsColumn.Width = 75;
            // 
            // footnotePanel
            // 
            this.footnotePanel.BackColor = System.Drawing.Color.White;
            this.footnotePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footnotePanel.Location = new System.Drawing.Point(0, 94);
            this.footnotePanel.Name = "footnotePanel";
            this.footnotePanel.Size = new System.Drawing.Size(493, 34);
            this.footnotePanel.TabIndex = 8;
            // 
            // loadingLabel
            // 
            this.loadingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loadingLabel.Location = new System.Drawing.Point(202, 78);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(90, 13);
            this.loadingLabel.TabIndex = 12;
            this.loadingLabel.Text = "Loading rates...";
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loadingImage
            // 
            this.loadingImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingImage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.loadingImage.Image = ((System.Drawing.Image)(resources.GetObject("loadingImage.Image")));
            this.loadingImage.Location = new System.Drawing.Point(227, 37);
            this.loadingImage.Name = "loadingImage";
            this.loadingImage.Size = new System.Drawing.Size(39, 40);
            this.loadingImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.loadingImage.TabIndex = 11;
            this.loadingImage.TabStop = false;
            // 
            // moneyRowColumn
            // 
            this.moneyRowColumn.Visible = false;
            this.moneyRowColumn.Width = 40;
            // 
            // RateGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loadingLabel);
            this.Controls.Add(this.loadingImage);
            this.Controls.Add(this.ratingResultsGrid);
            this.Controls.Add(this.footnotePanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RateGrid";
            this.Size = new System.Drawing.Size(493, 128);
            ((System.ComponentModel.ISupportInitialize)(this.loadingImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Divelements.SandGrid.SandGrid ratingResultsGrid;
        private Divelements.SandGrid.GridColumn descriptionColumn;
        private Divelements.SandGrid.GridColumn daysColumn;
        private Divelements.SandGrid.Specialized.GridHyperlinkColumn serviceDetailsColumn;
        private Divelements.SandGrid.GridColumn amountColumn;
        private System.Windows.Forms.Panel footnotePanel;
        private Divelements.SandGrid.Specialized.GridImageColumn providerLogoColumn;
        private System.Windows.Forms.Label loadingLabel;
        private System.Windows.Forms.PictureBox loadingImage;
        private Divelements.SandGrid.GridColumn shippingColumn;
        private Divelements.SandGrid.GridColumn taxesColumn;
        private Divelements.SandGrid.GridColumn dutiesColumn;
        private Divelements.SandGrid.GridColumn accountColumn;
        private Divelements.SandGrid.GridColumn moneyRowColumn;
    }
}
