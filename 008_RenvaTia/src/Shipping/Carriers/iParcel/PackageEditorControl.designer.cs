namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Initial iParcel package entry
    /// </summary>
    public partial class PackageEditorControl
    {
        /// <summary>
        /// Raised when the package entries have changed
        /// </summary>
        public event System.EventHandler PackagesChanged;

        /// <summary>
        /// Raised when the number of packages has changed
        /// </summary>
        public event System.EventHandler PackageCountChanged;

        private System.ComponentModel.IContainer components = null;
        private RenvaTia.Shipping.Editing.DimensionsProfileEditor dimensionsControl;
        private System.Windows.Forms.Label labelDimensions;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox comboPackageCount;
        private System.Windows.Forms.Label labelPackageCount;
        private RenvaTia.UI.Controls.WeightInput weight;
        private System.Windows.Forms.Label labelWeight;
        private Divelements.SandGrid.SandGrid iconSandGrid;
        private Divelements.SandGrid.GridColumn gridColumnPackage;
        private System.Windows.Forms.Panel panelPackageEntry;
        private RenvaTia.Shipping.Insurance.InsuranceControl2 insuranceControl;
        private RenvaTia.Templates.Tokens.TokenTextBox skuAndQuantity;
        private System.Windows.Forms.Label labelSkuAndQuantity;

        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            RenvaTia.Templates.Tokens.DefaultTokenProvider defaultTokenProvider1 = new RenvaTia.Templates.Tokens.DefaultTokenProvider();
            this.labelDimensions = new System.Windows.Forms.Label();
            this.labelPackageCount = new System.Windows.Forms.Label();
            this.labelWeight = new System.Windows.Forms.Label();
            this.iconSandGrid = new Divelements.SandGrid.SandGrid();
            this.gridColumnPackage = new Divelements.SandGrid.GridColumn();
            this.panelPackageEntry = new System.Windows.Forms.Panel();
            this.skuAndQuantity = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.labelSkuAndQuantity = new System.Windows.Forms.Label();
            this.insuranceControl = new RenvaTia.Shipping.Insurance.InsuranceControl2();
            this.weight = new RenvaTia.UI.Controls.WeightInput();
            this.dimensionsControl = new RenvaTia.Shipping.Editing.DimensionsProfileEditor();
            this.comboPackageCount = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.panelPackageEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDimensions
            // 
            this.labelDimensions.AutoSize = true;
            this.labelDimensions.BackColor = System.Drawing.Color.Transparent;
            this.labelDimensions.Location = new System.Drawing.Point(36, 38);
            this.labelDimensions.Name = "";
            this.labelDimensions.Size = new System.Drawing.Size(64, 13);
            this.labelDimensions.TabIndex = 3;
            this.labelDimensions.Text = "";
            // 
            // labelPackageCount
            // 
            this.labelPackageCount.AutoSize = true;
            this.labelPackageCount.BackColor = System.Drawing.Color.Transparent;
            this.labelPackageCount.Location = new System.Drawing.Point(46, 7);
            this.labelPackageCount.Name = "";
            this.labelPackageCount.Size = new System.Drawing.Size(56, 13);
            this.labelPackageCount.TabIndex = 0;
            this.labelPackageCount.Text = "";
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.BackColor = System.Drawing.Color.Transparent;
            this.labelWeight.Location = new System.Drawing.Point(55, 9);
            this.labelWeight.Name = "";
            this.labelWeight.Size = new System.Drawing.Size(45, 13);
            this.labelWeight.TabIndex = 0;
            this.labelWeight.Text = "";
            // 
            // iconSandGrid
            // 
            this.iconSandGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.iconSandGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.gridColumnPackage});
            this.iconSandGrid.Location = new System.Drawing.Point(108, 27);
            this.iconSandGrid.Name = "";
            this.iconSandGrid.Renderer = windowsXPRenderer1;
            this.iconSandGrid.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("")}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                new Divelements.SandGrid.GridCell("")})});
            this.iconSandGrid.Size = new System.Drawing.Size(207, 60);
            this.iconSandGrid.TabIndex = 2;
            this.iconSandGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            // 
            // gridColumnPackage
            // 
            this.gridColumnPackage.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.gridColumnPackage.Clickable = false;
            this.gridColumnPackage.HeaderText = "";
            this.gridColumnPackage.Width = 203;
            // 
            // panelPackageEntry
            // 
            this.panelPackageEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPackageEntry.BackColor = System.Drawing.Color.White;
            this.panelPackageEntry.Controls.Add(this.skuAndQuantity);
            this.panelPackageEntry.Controls.Add(this.labelSkuAndQuantity);
            this.panelPackageEntry.Controls.Add(this.insuranceControl);
            this.panelPackageEntry.Controls.Add(this.weight);
            this.panelPackageEntry.Controls.Add(this.labelWeight);
            this.panelPackageEntry.Controls.Add(this.labelDimensions);
            this.panelPackageEntry.Controls.Add(this.dimensionsControl);
            this.panelPackageEntry.Location = new System.Drawing.Point(0, 88);
            this.panelPackageEntry.Name = "";
            this.panelPackageEntry.Size = new System.Drawing.Size(591, 212);
            this.panelPackageEntry.TabIndex = 3;
            // 
            // skuAndQuantity
            // 
            this.skuAndQuantity.Location = new System.Drawing.Point(106, 170);
            this.skuAndQuantity.SetMaxLength(32767);
            this.skuAndQuantity.Name = "";
            this.skuAndQuantity.Size = new System.Drawing.Size(222, 21);
            this.skuAndQuantity.TabIndex = 78;
            this.skuAndQuantity.SetTokenProvider(defaultTokenProvider1);
            this.skuAndQuantity.SetTokenSet(RenvaTia.Templates.Tokens.TokenContext.Number);
            this.skuAndQuantity.AddContentChangedHandler(new System.EventHandler(this.OnSettingsChanged));
            // 
            // labelSkuAndQuantity
            // 
            this.labelSkuAndQuantity.AutoSize = true;
            this.labelSkuAndQuantity.BackColor = System.Drawing.Color.Transparent;
            this.labelSkuAndQuantity.Location = new System.Drawing.Point(1, 174);
            this.labelSkuAndQuantity.Name = "";
            this.labelSkuAndQuantity.Size = new System.Drawing.Size(96, 13);
            this.labelSkuAndQuantity.TabIndex = 79;
            this.labelSkuAndQuantity.Text = "";
            // 
            // insuranceControl
            // 
            this.insuranceControl.BackColor = System.Drawing.Color.White;
            this.insuranceControl.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insuranceControl.Location = new System.Drawing.Point(38, 111);
            this.insuranceControl.Name = "";
            this.insuranceControl.Size = new System.Drawing.Size(416, 46);
            this.insuranceControl.TabIndex = 8;
            this.insuranceControl.AddChanged(new System.EventHandler(this.OnSettingsChanged));
            // 
            // weight
            // 
            this.weight.AutoSize = true;
            this.weight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.weight.BackColor = System.Drawing.Color.Transparent;
            this.weight.ConfigureTelemetryEntityCounts = null;
            this.weight.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weight.Location = new System.Drawing.Point(106, 6);
            this.weight.Name = "";
            this.weight.RangeMax = 2000D;
            this.weight.RangeMin = 0D;
            this.weight.ShowButton = true;
            this.weight.Size = new System.Drawing.Size(269, 24);
            this.weight.TabIndex = 2;
            this.weight.Weight = 0D;
            this.weight.WeightChanged += new System.EventHandler<RenvaTia.UI.Controls.ValueChangedEventArgs>(this.OnSettingsChanged);
            // 
            // dimensionsControl
            // 
            this.dimensionsControl.BackColor = System.Drawing.Color.White;
            this.dimensionsControl.IsBlank = false;
            this.dimensionsControl.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dimensionsControl.Location = new System.Drawing.Point(103, 32);
            this.dimensionsControl.Name = "";
            this.dimensionsControl.Size = new System.Drawing.Size(210, 74);
            this.dimensionsControl.TabIndex = 4;
            this.dimensionsControl.AddValueChanged(new System.EventHandler(this.OnSettingsChanged));
            // 
            // comboPackageCount
            // 
            this.comboPackageCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPackageCount.FormattingEnabled = true;
            this.comboPackageCount.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.comboPackageCount.Location = new System.Drawing.Point(108, 3);
            this.comboPackageCount.Name = "";
            this.comboPackageCount.PromptText = "";
            this.comboPackageCount.Size = new System.Drawing.Size(106, 21);
            this.comboPackageCount.TabIndex = 1;
            // 
            // PackageEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelPackageEntry);
            this.Controls.Add(this.iconSandGrid);
            this.Controls.Add(this.comboPackageCount);
            this.Controls.Add(this.labelPackageCount);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "";
            this.Size = new System.Drawing.Size(591, 299);
            this.panelPackageEntry.ResumeLayout(false);
            this.panelPackageEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
