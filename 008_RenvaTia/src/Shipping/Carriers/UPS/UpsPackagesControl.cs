using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services.Builders;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UI control for editing UPS packages
    /// </summary>
    public class UpsPackagesControl : UserControl
    {
        // The shipments being edited
        List<ShipmentEntity> shipments;

        // Used to track if our UI control is loading values, and skip the events.
        int suppressValueChangedEvents = 0;

        // Fires when a value changes on this form
        private EventHandler changed;

        // Used to track if our UI control is updating UPS rows, and skip the events.
        int suppressUpdateEvents = 0;

        // Fires when the weight or dimensions of the selected packages change
        private EventHandler selectionChanged;

        // Fires when the UI Control we have adds or removes a row from the table.
        private EventHandler packageCountChanged;

        // The shipment type being edited
        private ShipmentTypeCode shipmentTypeCode;

        private System.ComponentModel.IContainer components = null;
        private Panel panelOptions;
        private WeightInput weightControl;
        private Label labelWeight;
        private Label labelDimensions;
        private DimensionsProfileEditor dimensionsControl;
        private Divelements.SandGrid.SandGrid gridPackages;
        private GridColumn gridColumnPackage;
        private ShipmentTypeComboBox cmbCount;
        private Label labelCount;
        private ShipmentTypeComboBox cmbPackageType;
        private Label labelPackageType;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private InsuranceControl2 insuranceControl;

        /// <summary>
        /// Notification that there was a change in value
        /// </summary>
        public event EventHandler Changed
        {
            add { changed += value; }
            remove { changed -= value; }
        }

        /// <summary>
        /// Notification that the weight or dimensions of the selected packages have changed
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add { selectionChanged += value; }
            remove { selectionChanged -= value; }
        }

        /// <summary>
        /// Notification that there was a change on the UI control to either insert or remove rows, thus
        /// changing the number of packages.
        /// </summary>
        public event EventHandler PackageCountChanged
        {
            add { packageCountChanged += value; }
            remove { packageCountChanged -= value; }
        }

        // The currently selected rows on the package grid
        List<GridRow> selectedPackageRows = new List<GridRow>();

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsPackagesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the control based on whether it's UPS or UPS Mail Innovations
        /// </summary>
        public void SetShipmentType(ShipmentTypeCode typeCode)
        {
            shipmentTypeCode = typeCode;
            dimensionsControl.Initialize();

            // Create the list of package counts
            List<KeyValuePair<string, int>> countList = new List<KeyValuePair<string, int>>();
            for (int i = 1; i <= 25; i++)
            {
                countList.Add(new KeyValuePair<string, int>(i.ToString(), i));
            }

            // Load the values
            cmbCount.Items.Clear();
            cmbCount.DisplayMember = "Key";
            cmbCount.ValueMember = "Value";
            cmbCount.DataSource = countList;

            // Capture changes
            cmbCount.SelectedIndexChanged += new EventHandler(OnPackageChangedCount);

            // Initial load
            LoadPackageTypes(new List<ShipmentEntity>());

            weightControl.AddMetricsCollector(OnConfigureTelemetry);
        }

        /// <summary>
        /// Load the packaging types that are available for the given shipments
        /// </summary>
        private void LoadPackageTypes(List<ShipmentEntity> shipmentsToLoad)
        {
            cmbPackageType.DisplayMember = "Value";
            cmbPackageType.ValueMember = "Key";

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                IShipmentLabelBuilder builder = lifetimeScope.Resolve<IShipmentLabelBuilderFactory>().CreateBuilder(shipmentTypeCode);
                cmbPackageType.DataSource = builder.BuildLabels(shipmentsToLoad).ToList();
            }
        }

        /// <summary>
        /// Put the UPS control into a state to edit the given shipments.  Can be colleciton of 0,1,... infintie shipments.
        /// </summary>
        [ActionTiming]
        public void LoadShipments(List<ShipmentEntity> shipmentsToLoad, bool enabled)
        {
            this.shipments = shipmentsToLoad;

            foreach (Control control in Controls)
            {
                if (control != gridPackages)
                {
                    control.Enabled = enabled;
                }
            }

            suppressValueChangedEvents++;

            // Disable the change of package count while we're loading
            cmbCount.SelectedIndexChanged -= OnPackageChangedCount;

            // Disable the change of selected packages while we're loading
            this.gridPackages.SelectionChanged -= new SelectionChangedEventHandler(OnChangeSelectedRows);

            // Unload the current rows
            this.gridPackages.Rows.Clear();
            this.selectedPackageRows.Clear();

            // Load the package types
            LoadPackageTypes(shipmentsToLoad);

            // Load the dimensions of all the packages
            dimensionsControl.LoadValues(shipmentsToLoad.SelectMany(s => s.Ups.Packages).Select(p => new DimensionsValues(p)));

            // Go thorugh and find all the packages we're going to show - they need to be grouped by count and type
            List<List<UpsPackageEntity>> packageGroups = new List<List<UpsPackageEntity>>();
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in shipmentsToLoad)
                {
                    // Assume that the package count inside this shipment is the same (because RowCountEditing() forces that to be true)
                    BindingHelper.ApplyMultiValue(cmbCount, shipment.Ups.Packages.Count);
                    int rowIndex = 0;

                    foreach (UpsPackageEntity package in shipment.Ups.Packages)
                    {
                        // Need to add a new row group
                        if (packageGroups.Count == rowIndex)
                        {
                            packageGroups.Add(new List<UpsPackageEntity>());
                        }

                        packageGroups[rowIndex].Add(package);
                        rowIndex++;
                    }
                }
            }

            // Now create the individual rows in the grid.
            foreach (List<UpsPackageEntity> packages in packageGroups)
            {
                // Its a new row - so add it
                GridRow row = new GridRow("");
                row.Tag = packages;

                // Add it to the grid
                this.gridPackages.Rows.Add(row);

                // Update the row
                UpdateRowText(row);
            }

            UpdateInsurance();

            // Allow the change of package count
            cmbCount.SelectedIndexChanged += new EventHandler(OnPackageChangedCount);

            // Allow the selected package rows to start capturing changes
            this.gridPackages.SelectionChanged += new SelectionChangedEventHandler(OnChangeSelectedRows);

            // Select the first row.  This should cause our controls to be loaded with selected rows packages.
            if (gridPackages.Rows.Count > 0)
            {
                gridPackages.Rows[0].Selected = true;
            }

            // Update the label column size to match the current number of rows
            UpdateGridSize();

            suppressValueChangedEvents--;
        }

        /// <summary>
        /// Update the size of the child grid
        /// </summary>
        void UpdateGridSize()
        {
            int rows = this.gridPackages.Rows.Count;

            if (rows <= 1)
            {
                // There are no childern...so hide the little bit of area at the top
                this.gridPackages.Visible = false;
                this.panelOptions.Top = this.gridPackages.Top;
            }
            else
            {
                // Max it out at 5 sowing rows, plus 1 for the header
                int height = (Math.Min(rows, 5) + 1) * DetailViewMetrics.RowHeight + 6;

                // Make sure its visible
                this.gridPackages.Visible = true;

                // Update the height
                this.gridPackages.Height = height;

                // Move the options panel below the grid
                this.panelOptions.Top = this.gridPackages.Bottom;
            }

            // Fit ourselves around the bottom of the panel
            this.Height = this.panelOptions.Bottom;
        }

        /// <summary>
        /// Update the text on the given label column row to indicate how the rows are grouped
        /// </summary>
        void UpdateRowText(GridRow row)
        {
            // Calculate the package number range
            string text = string.Format("Package {0} ", row.Index + 1);

            // List of packages in this row
            List<UpsPackageEntity> packages = (List<UpsPackageEntity>)row.Tag;

            if (packages.Count < shipments.Count)
            {
                text += string.Format("({0} item{1})", packages.Count, packages.Count > 1 ? "s" : "");
            }

            // Set the text
            row.Cells[0].Text = text;
        }

        /// <summary>
        /// User has picked a different number of packages to ship with
        /// </summary>
        void OnPackageChangedCount(object sender, EventArgs e)
        {
            SavePackageDetails();

            int count = (int)cmbCount.SelectedValue;

            foreach (ShipmentEntity shipment in shipments)
            {
                UpsShipmentEntity ups = shipment.Ups;

                while (ups.Packages.Count < count)
                {
                    // Add a new default package
                    UpsPackageEntity package = UpsShipmentHelper.CreateDefaultPackage();
                    ups.Packages.Add(package);
                }

                while (ups.Packages.Count > count)
                {
                    // Remove the last one
                    UpsPackageEntity package = ups.Packages[ups.Packages.Count - 1];
                    ups.Packages.Remove(package);
                }
            }

            // Update our control to match the information
            LoadShipments(shipments, cmbCount.Enabled);

            RaiseValueChanged();

            // Tell whoever cares that we made changes
            if (packageCountChanged != null)
            {
                packageCountChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// User has changed which rows are selected
        /// </summary>
        void OnChangeSelectedRows(object sender, SelectionChangedEventArgs e)
        {
            suppressValueChangedEvents++;
            suppressUpdateEvents++;

            // Make sure the currently selected rows are synchcornized
            SavePackageDetails();

            // Clear our list of the selected rows
            selectedPackageRows.Clear();

            // Get the dimensions of the selected packages
            List<DimensionsValues> packages = new List<DimensionsValues>();

            // Detach the weight while the dimensions are loading
            dimensionsControl.WeightSource = null;

            using (new ControlUpdateScope())
            {
                foreach (GridRow row in this.gridPackages.SelectedElements)
                {
                    // Remember the row
                    selectedPackageRows.Add(row);

                    // Fill in the values based on the packages in this row
                    foreach (UpsPackageEntity package in (IEnumerable)row.Tag)
                    {
                        BindingHelper.ApplyMultiValue(cmbPackageType, package.PackagingType);
                        BindingHelper.ApplyMultiWeight(weightControl, package.Weight);

                        packages.Add(new DimensionsValues(package));
                    }
                }
            }

            UpdateInsurance();

            dimensionsControl.LoadValues(packages);
            dimensionsControl.WeightSource = weightControl;

            suppressUpdateEvents--;
            suppressValueChangedEvents--;
        }

        /// <summary>
        /// Save the values of the editors into the packages of the selected rows, and commit the
        /// insurance and dimensions changes
        /// </summary>
        public void SavePackageDetails()
        {
            foreach (GridRow row in selectedPackageRows)
            {
                foreach (UpsPackageEntity package in (IEnumerable)row.Tag)
                {
                    BindingHelper.ReadMultiValue(cmbPackageType, x => package.PackagingType = (int)x);
                    BindingHelper.ReadMultiWeight(weightControl, x => package.Weight = x);
                }
            }

            // Commit the insured values to the packages
            insuranceControl.ApplyInsuredValues();

            // Commit the dimensions profiles to the packages
            dimensionsControl.ReapplyProfiles();
        }

        /// <summary>
        /// Load the insurance control with the packages of the selected rows
        /// </summary>
        public void UpdateInsurance()
        {
            suppressValueChangedEvents++;

            ShipmentType2 factory = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.UpsOnLineTools);

            // Update the insurance controls
            IEnumerable<IInsuranceSettings> insuranceSettings = gridPackages.SelectedElements.OfType<GridRow>()
                .Select(row => row.Tag)
                .OfType<List<UpsPackageEntity>>()
                .SelectMany(x => x)
                .Select(p => factory.GetPackageAdapters(p.UpsShipment.Shipment).ElementAt(p.UpsShipment.Packages.IndexOf(p)).InsuranceChoice);

            insuranceControl.LoadShipments(insuranceSettings);

            suppressValueChangedEvents--;
        }

        /// <summary>
        /// When one of the grid controls changes the value
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            this.RaiseValueChanged();
        }

        /// <summary>
        /// Raise the value changed event
        /// </summary>
        private void RaiseValueChanged()
        {
            if (suppressValueChangedEvents > 0)
            {
                return;
            }

            if (changed != null)
            {
                changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When the weight or dimensions of the selected packages change
        /// </summary>
        private void OnRowValueChanged(object sender, EventArgs e)
        {
            this.RaiseValueChangedUpdateRows();
        }

        /// <summary>
        /// Raise the selection changed event
        /// </summary>
        private void RaiseValueChangedUpdateRows()
        {
            if (suppressUpdateEvents > 0)
            {
                return;
            }

            if (selectionChanged != null)
            {
                selectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reset the weight and dimensions editors
        /// </summary>
        internal void ResetEditors()
        {
            dimensionsControl.RefreshWeight();
            weightControl.FlushChanges();
        }

        /// <summary>
        /// Release resources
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
        /// Initialize the controls of this form
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer1 = new WindowsXPRenderer();
            this.panelOptions = new Panel();
            this.insuranceControl = new InsuranceControl2();
            this.cmbPackageType = new ShipmentTypeComboBox();
            this.labelPackageType = new Label();
            this.weightControl = new WeightInput();
            this.labelWeight = new Label();
            this.labelDimensions = new Label();
            this.dimensionsControl = new DimensionsProfileEditor();
            this.gridPackages = new Divelements.SandGrid.SandGrid();
            this.gridColumnPackage = new GridColumn();
            this.labelCount = new Label();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.kryptonBorderEdge2 = new KryptonBorderEdge();
            this.kryptonBorderEdge3 = new KryptonBorderEdge();
            this.cmbCount = new ShipmentTypeComboBox();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOptions
            // 
            this.panelOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelOptions.Controls.Add(this.insuranceControl);
            this.panelOptions.Controls.Add(this.cmbPackageType);
            this.panelOptions.Controls.Add(this.labelPackageType);
            this.panelOptions.Controls.Add(this.weightControl);
            this.panelOptions.Controls.Add(this.labelWeight);
            this.panelOptions.Controls.Add(this.labelDimensions);
            this.panelOptions.Controls.Add(this.dimensionsControl);
            this.panelOptions.Location = new Point(6, 88);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new Size(357, 185);
            this.panelOptions.TabIndex = 3;
            // 
            // insuranceControl
            // 
            this.insuranceControl.BackColor = Color.White;
            this.insuranceControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.insuranceControl.Location = new Point(21, 137);
            this.insuranceControl.Name = "insuranceControl";
            this.insuranceControl.Size = new Size(416, 46);
            this.insuranceControl.TabIndex = 6;
            this.insuranceControl.Changed += new EventHandler(this.OnValueChanged);
            // 
            // cmbPackageType
            // 
            this.cmbPackageType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPackageType.FormattingEnabled = true;
            this.cmbPackageType.Location = new Point(90, 5);
            this.cmbPackageType.Name = "cmbPackageType";
            this.cmbPackageType.PromptText = "(Multiple Values)";
            this.cmbPackageType.Size = new Size(144, 21);
            this.cmbPackageType.TabIndex = 1;
            this.cmbPackageType.SelectedIndexChanged += new EventHandler(this.OnValueChanged);
            // 
            // labelPackageType
            // 
            this.labelPackageType.AutoSize = true;
            this.labelPackageType.BackColor = Color.Transparent;
            this.labelPackageType.Location = new Point(26, 8);
            this.labelPackageType.Name = "labelPackageType";
            this.labelPackageType.Size = new Size(59, 13);
            this.labelPackageType.TabIndex = 0;
            this.labelPackageType.Text = "Packaging:";
            // 
            // weightControl
            // 
            this.weightControl.BackColor = Color.Transparent;
            this.weightControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.weightControl.Location = new Point(90, 33);
            this.weightControl.Name = "weightControl";
            this.weightControl.RangeMax = 1000D;
            this.weightControl.RangeMin = 0D;
            this.weightControl.Size = new Size(269, 21);
            this.weightControl.TabIndex = 3;
            this.weightControl.Weight = 0D;
            this.weightControl.WeightChanged += new EventHandler<ValueChangedEventArgs>(this.OnValueChanged);
            this.weightControl.WeightChanged += new EventHandler<ValueChangedEventArgs>(this.OnRowValueChanged);
            this.weightControl.ShowButton = true;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.BackColor = Color.Transparent;
            this.labelWeight.Location = new Point(39, 36);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new Size(45, 13);
            this.labelWeight.TabIndex = 2;
            this.labelWeight.Text = "Weight:";
            // 
            // labelDimensions
            // 
            this.labelDimensions.AutoSize = true;
            this.labelDimensions.BackColor = Color.Transparent;
            this.labelDimensions.Location = new Point(20, 66);
            this.labelDimensions.Name = "labelDimensions";
            this.labelDimensions.Size = new Size(64, 13);
            this.labelDimensions.TabIndex = 4;
            this.labelDimensions.Text = "Dimensions:";
            // 
            // dimensionsControl
            // 
            this.dimensionsControl.BackColor = Color.White;
            this.dimensionsControl.IsBlank = false;
            this.dimensionsControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dimensionsControl.Location = new Point(87, 60);
            this.dimensionsControl.Name = "dimensionsControl";
            this.dimensionsControl.Size = new Size(210, 74);
            this.dimensionsControl.TabIndex = 5;
            this.dimensionsControl.ValueChanged += new EventHandler(this.OnValueChanged);
            this.dimensionsControl.ValueChanged += new EventHandler(this.OnRowValueChanged);
            // 
            // gridPackages
            // 
            this.gridPackages.ColumnClickBehavior = ColumnClickBehavior.None;
            this.gridPackages.Columns.AddRange(new GridColumn[] {
            this.gridColumnPackage});
            this.gridPackages.Location = new Point(96, 27);
            this.gridPackages.Name = "gridPackages";
            this.gridPackages.Renderer = windowsXPRenderer1;
            this.gridPackages.Rows.AddRange(new GridRow[] {
            new GridRow(new GridCell[] {
                new GridCell("Package 1")}),
            new GridRow(new GridCell[] {
                new GridCell("Package 2")})});
            this.gridPackages.Size = new Size(207, 60);
            this.gridPackages.TabIndex = 2;
            this.gridPackages.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            // 
            // gridColumnPackage
            // 
            this.gridColumnPackage.AutoSize = ColumnAutoSizeMode.Spring;
            this.gridColumnPackage.Clickable = false;
            this.gridColumnPackage.HeaderText = "Packages";
            this.gridColumnPackage.Width = 203;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.BackColor = Color.Transparent;
            this.labelCount.Location = new Point(34, 7);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new Size(56, 13);
            this.labelCount.TabIndex = 0;
            this.labelCount.Text = "Packages:";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge1.Location = new Point(5, 13);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new Size(26, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Visible = false;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.BorderStyle = PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge2.Location = new Point(5, 273);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new Size(26, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Visible = false;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.kryptonBorderEdge3.AutoSize = false;
            this.kryptonBorderEdge3.BorderStyle = PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge3.Location = new Point(5, 13);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new Size(1, 260);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Visible = false;
            // 
            // cmbCount
            // 
            this.cmbCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCount.FormattingEnabled = true;
            this.cmbCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbCount.Location = new Point(96, 3);
            this.cmbCount.Name = "cmbCount";
            this.cmbCount.PromptText = "(Multiple Values)";
            this.cmbCount.Size = new Size(106, 21);
            this.cmbCount.TabIndex = 1;
            // 
            // UpsPackagesControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.kryptonBorderEdge3);
            this.Controls.Add(this.kryptonBorderEdge2);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.gridPackages);
            this.Controls.Add(this.cmbCount);
            this.Controls.Add(this.labelCount);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UpsPackagesControl";
            this.Size = new Size(363, 278);
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Add the shipment and package counts to the telemetry of the weight control
        /// </summary>
        private void OnConfigureTelemetry(IMetricsClient telemetry)
        {
            telemetry.AddMetric("SelectedShipmentCount", shipments?.Count ?? 0);
            telemetry.AddMetric("SelectedPackageCount", selectedPackageRows
                .Select(row => row.Tag)
                .OfType<List<UpsPackageEntity>>()
                .SelectMany(x => x)
                .Count());
        }
    }
}
