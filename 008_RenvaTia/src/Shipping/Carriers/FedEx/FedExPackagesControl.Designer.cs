namespace RenvaTia.Shipping.Carriers.FedEx
{
	partial class FedExPackagesControl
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

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
			this.packageRows = new Divelements.SandGrid.SandGrid();
			this.packageRow = new Divelements.SandGrid.GridColumn();
			this.labelPackageSummary = new System.Windows.Forms.Label();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.panelPackages = new System.Windows.Forms.Panel();
			this.panelSettings = new System.Windows.Forms.Panel();
			this.labelPackageEditor = new System.Windows.Forms.Label();
			this.checkBoxContainsAlcohol = new System.Windows.Forms.CheckBox();
			this.labelContainsAlcohol = new System.Windows.Forms.Label();
			this.doubleTextBoxDryIceWt = new RenvaTia.UI.Controls.WeightInput();
			this.packageEditor = new PackageEditor();
			this.packageTracker = new PackageTracker();
			this.labelDryIceWeight = new System.Windows.Forms.Label();
			this.textBoxSkids = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.skidCount = new System.Windows.Forms.Label();
			this.flowLayoutPanel.SuspendLayout();
			this.panelPackages.SuspendLayout();
			this.panelSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// packageRows
			// 
			this.packageRows.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
			this.packageRows.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
			this.packageRow});
			this.packageRows.Location = new System.Drawing.Point(121, 3);
			this.packageRows.Name = "packageRows";
			this.packageRows.Renderer = windowsXPRenderer1;
			this.packageRows.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
			new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
				new Divelements.SandGrid.GridCell("")}),
			new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
				new Divelements.SandGrid.GridCell("")})});
			this.packageRows.Size = new System.Drawing.Size(207, 60);
			this.packageRows.TabIndex = 0;
			this.packageRows.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
			this.packageRows.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
			// 
			// packageRow
			// 
			this.packageRow.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
			this.packageRow.Clickable = false;
			this.packageRow.HeaderText = "";
			this.packageRow.Width = 203;
			// 
			// labelPackageSummary
			// 
			this.labelPackageSummary.AutoSize = true;
			this.labelPackageSummary.BackColor = System.Drawing.Color.Transparent;
			this.labelPackageSummary.Location = new System.Drawing.Point(59, 7);
			this.labelPackageSummary.Name = "labelPackageSummary";
			this.labelPackageSummary.Size = new System.Drawing.Size(58, 13);
			this.labelPackageSummary.TabIndex = 4;
			this.labelPackageSummary.Text = "";
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.AutoSize = true;
			this.flowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel.Controls.Add(this.panelPackages);
			this.flowLayoutPanel.Controls.Add(this.panelSettings);
			this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new System.Drawing.Size(342, 297);
			this.flowLayoutPanel.TabIndex = 5;
			// 
			// panelPackages
			// 
			this.panelPackages.AutoSize = true;
			this.panelPackages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelPackages.Controls.Add(this.labelPackageSummary);
			this.panelPackages.Controls.Add(this.packageRows);
			this.panelPackages.Location = new System.Drawing.Point(0, 0);
			this.panelPackages.Margin = new System.Windows.Forms.Padding(0);
			this.panelPackages.Name = "panelPackages";
			this.panelPackages.Size = new System.Drawing.Size(331, 66);
			this.panelPackages.TabIndex = 6;
			// 
			// panelSettings
			// 
			this.panelSettings.AutoSize = true;
			this.panelSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelSettings.BackColor = System.Drawing.Color.Transparent;
			this.panelSettings.Controls.Add(this.checkBoxContainsAlcohol);
			this.panelSettings.Controls.Add(this.labelContainsAlcohol);
			this.panelSettings.Controls.Add(this.doubleTextBoxDryIceWt);
			this.panelSettings.Controls.Add(this.labelDryIceWeight);
			this.panelSettings.Controls.Add(this.textBoxSkids);
			this.panelSettings.Controls.Add(this.skidCount);
			this.panelSettings.Location = new System.Drawing.Point(0, 66);
			this.panelSettings.Margin = new System.Windows.Forms.Padding(0);
			this.panelSettings.Name = "panelSettings";
			this.panelSettings.Size = new System.Drawing.Size(342, 231);
			this.panelSettings.TabIndex = 7;
			// 
			// checkBoxContainsAlcohol
			// 
			this.checkBoxContainsAlcohol.AutoSize = true;
			this.checkBoxContainsAlcohol.Location = new System.Drawing.Point(121, 5);
			this.checkBoxContainsAlcohol.Name = "checkBoxContainsAlcohol";
			this.checkBoxContainsAlcohol.Size = new System.Drawing.Size(171, 17);
			this.checkBoxContainsAlcohol.TabIndex = 1;
			this.checkBoxContainsAlcohol.Text = "";
			this.checkBoxContainsAlcohol.UseVisualStyleBackColor = true;
			this.checkBoxContainsAlcohol.CheckStateChanged += new System.EventHandler(this.OnValueChanged);
			// 
			// labelContainsAlcohol
			// 
			this.labelContainsAlcohol.AutoSize = true;
			this.labelContainsAlcohol.BackColor = System.Drawing.Color.Transparent;
			this.labelContainsAlcohol.Location = new System.Drawing.Point(72, 5);
			this.labelContainsAlcohol.Name = "labelContainsAlcohol";
			this.labelContainsAlcohol.Size = new System.Drawing.Size(45, 13);
			this.labelContainsAlcohol.TabIndex = 20;
			this.labelContainsAlcohol.Text = "";
			// 
			// doubleTextBoxDryIceWt
			// 
			this.doubleTextBoxDryIceWt.AutoSize = true;
			this.doubleTextBoxDryIceWt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.doubleTextBoxDryIceWt.BackColor = System.Drawing.Color.Transparent;
			this.doubleTextBoxDryIceWt.ConfigureTelemetryEntityCounts = null;
			this.doubleTextBoxDryIceWt.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.doubleTextBoxDryIceWt.Location = new System.Drawing.Point(121, 30);
			this.doubleTextBoxDryIceWt.Name = "doubleTextBoxDryIceWt";
			this.doubleTextBoxDryIceWt.RangeMax = 2000D;
			this.doubleTextBoxDryIceWt.RangeMin = 0D;
			this.doubleTextBoxDryIceWt.Size = new System.Drawing.Size(218, 24);
			this.doubleTextBoxDryIceWt.TabIndex = 2;
			this.doubleTextBoxDryIceWt.Weight = 0D;
			this.doubleTextBoxDryIceWt.WeightChanged += new System.EventHandler<RenvaTia.UI.Controls.ValueChangedEventArgs>(this.OnValueChanged);
			// 
			// labelDryIceWeight
			// 
			this.labelDryIceWeight.AutoSize = true;
			this.labelDryIceWeight.BackColor = System.Drawing.Color.Transparent;
			this.labelDryIceWeight.Location = new System.Drawing.Point(36, 33);
			this.labelDryIceWeight.Name = "labelDryIceWeight";
			this.labelDryIceWeight.Size = new System.Drawing.Size(81, 13);
			this.labelDryIceWeight.TabIndex = 17;
			this.labelDryIceWeight.Text = "";
			// 
			// textBoxSkids
			// 
			this.textBoxSkids.Location = new System.Drawing.Point(121, 55);
			this.textBoxSkids.Name = "textBoxSkids";
			this.textBoxSkids.Size = new System.Drawing.Size(100, 20);
			this.textBoxSkids.TabIndex = 3;
			// 
			// skidCount
			// 
			this.skidCount.AutoSize = true;
			this.skidCount.BackColor = System.Drawing.Color.Transparent;
			this.skidCount.Location = new System.Drawing.Point(38, 58);
			this.skidCount.Name = "skidCount";
			this.skidCount.Size = new System.Drawing.Size(79, 13);
			this.skidCount.TabIndex = 23;
			this.skidCount.Text = "";
			// 
			// packageTracker
			// 
			this.packageTracker.Location = new System.Drawing.Point(7, 3);
			this.packageTracker.Name = "packageTracker";
			this.packageTracker.Size = new System.Drawing.Size(332, 138);
			this.packageTracker.TabIndex = 0;
			// 
			// packageEditor
			// 
			this.packageEditor.AutoSize = true;
			this.packageEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.packageEditor.BackColor = System.Drawing.Color.Transparent;
			this.packageEditor.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.packageEditor.Location = new System.Drawing.Point(121, 211);
			this.packageEditor.Name = "packageEditor";
			this.packageEditor.Size = new System.Drawing.Size(217, 17);
			this.packageEditor.TabIndex = 4;
			this.packageEditor.Changed += new System.EventHandler(this.OnEditorChanged);
			// 
			// labelPackageEditor
			// 
			this.labelPackageEditor.AutoSize = true;
			this.labelPackageEditor.Location = new System.Drawing.Point(21, 212);
			this.labelPackageEditor.Name = "labelPackageEditor";
			this.labelPackageEditor.Size = new System.Drawing.Size(96, 13);
			this.labelPackageEditor.TabIndex = 19;
			this.labelPackageEditor.Text = "";
			this.labelPackageEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FedExPackagesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "FedExPackagesControl";
			this.Size = new System.Drawing.Size(345, 300);
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel.PerformLayout();
			this.panelPackages.ResumeLayout(false);
			this.panelPackages.PerformLayout();
			this.panelSettings.ResumeLayout(false);
			this.panelSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Divelements.SandGrid.SandGrid packageRows;
		private Divelements.SandGrid.GridColumn packageRow;
		private System.Windows.Forms.Label labelPackageSummary;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
		private System.Windows.Forms.Panel panelPackages;
		private System.Windows.Forms.Panel panelSettings;
		private System.Windows.Forms.Label labelPackageEditor;
		private System.Windows.Forms.CheckBox checkBoxContainsAlcohol;
		private System.Windows.Forms.Label labelContainsAlcohol;
		private RenvaTia.UI.Controls.WeightInput doubleTextBoxDryIceWt;
		private PackageEditor packageEditor;
		private PackageTracker packageTracker;
		private System.Windows.Forms.Label labelDryIceWeight;
		private RenvaTia.UI.Controls.EnhancedTextBox textBoxSkids;
		private System.Windows.Forms.Label skidCount;
	}
}
