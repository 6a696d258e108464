/*
 * Lets the user edit the packages of one or more FedEx shipments at the same time. LoadShipments
 * groups packages by their position across shipments into package sets, and each set gets one grid
 * row. Selecting rows loads those packages' weight and dimensions into the editors, and
 * CommitPendingEdits writes the editor values back to the packages of the rows that were selected
 * before. Changing the package count pads or trims every shipment and then reloads everything. Two
 * suspension counters hold back the change notifications while the control fills itself, so only
 * user edits reach subscribers.
 */
using RenvaTia.UI.Controls;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Extensions;
using RenvaTia.Shipping.Insurance;
using System.Linq;
using RenvaTia.UI;
using System.ComponentModel;
using RenvaTia.Shipping.Editing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Grid.DetailView;
using Selteza.Shared.Metrics;
using Resources = RenvaTia.Shipping.Carriers.FedEx.RateSectionResources;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// User control for inputting the package settings
    /// </summary>
    public partial class RateSection : UserControl
    {
        // Raised when the weight of the packages changes
        private EventHandler packagesChanged;

        // Track the shipment
        List<ShipmentEntity> shipments;

        // Suppresses the weight changed notification while loading
        private int suspendWeightEvents;

        // Fires when the package details change
        private EventHandler contentChanged;
        /// <summary>
        /// While this is above zero, RaiseContentChanged does nothing. It is a counter rather than
        /// a flag so that nested suspensions, such as RefreshInsurance running inside
        /// LoadShipments, don't end the outer suspension early.
        /// </summary>
        private int suspendDetailsEvents;
        /// <summary>
        /// Holds the rows whose packages the editors currently show. CommitPendingEdits writes to
        /// these rows, so the list must still hold the previous selection when a commit runs.
        /// </summary>
        private List<GridRow> selectedRows = new List<GridRow>();

        // Called when the package count changes
        private Action<int> packageCountChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public RateSection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add a handler for when the package weight changes
        /// </summary>
        public void AddPackagesChanged(EventHandler handler)
        {
            packagesChanged += handler;
        }

        /// <summary>
        /// Remove a handler for when the package weight changes
        /// </summary>
        public void RemovePackagesChanged(EventHandler handler)
        {
            packagesChanged -= handler;
        }

        /// <summary>
        /// Add a handler for when the package details change
        /// </summary>
        public void AddContentChanged(EventHandler handler)
        {
            contentChanged += handler;
        }

        /// <summary>
        /// Remove a handler for when the package details change
        /// </summary>
        public void RemoveContentChanged(EventHandler handler)
        {
            contentChanged -= handler;
        }

        /// <summary>
        /// Called when [package count changed].
        /// </summary>
        public Action<int> GetSelectionCallback()
        {
            return packageCountChanged;
        }

        /// <summary>
        /// Called when [package count changed].
        /// </summary>
        public void SetSelectionCallback(Action<int> callback)
        {
            // This replaces any earlier callback instead of combining with it.
            // OnPackageCountChanged calls it with the new count after the reload.
            packageCountChanged = callback;
        }

        /// <summary>
        /// Initialize the package count choices
        /// </summary>
        public void PopulatePackageCountChoices()
        {
            packageControl.Initialize();

            // Initalize package count
            List<KeyValuePair<string, int>> counts = new List<KeyValuePair<string, int>>();

            // Populate it with values 1 through 25
            for (int count = 1; count <= 25; count++)
            {
                // Each entry pairs the count's text with its integer value, which
                // OnPackageCountChanged reads back through SelectedValue.
                counts.Add(new KeyValuePair<string, int>(count.ToString(), count));
            }

            // Bind package count
            packageCount.Items.Clear();
            packageCount.DisplayMember = Resources.String11;
            packageCount.ValueMember = Resources.String11;
            // Binding this list replaces the designer's items (1 to 10) with counts 1 to 25. The
            // designer items are cleared first.
            packageCount.DataSource = counts;

            // Listen for package count changes
            packageCount.SelectedIndexChanged += OnPackageCountChanged;

            // The closure reads shipments and selectedRows when metrics are collected, not when it
            // is registered. Before any load, shipments is null and the shipment metric reports 0.
            weightControl.AddMetricsCollector(metrics =>
            {
                // Number of shipments being edited
                metrics.AddMetric(Resources.String18, shipments?.Count ?? 0);
                // Number of packages in the selected rows
                metrics.AddMetric(Resources.String19, selectedRows.Select(row => row.Tag).OfType<List<FedExPackageEntity>>().SelectMany(packages => packages).Count());
            });
        }

        /// <summary>
        /// Load the given packages
        /// </summary>
        [ActionTiming]
        public void LoadShipments(List<ShipmentEntity> shipments, bool enabled)
        {
            // Keep track of the shipments
            this.shipments = shipments;

            // Set the control state
            foreach (Control control in Controls)
            {
                // The grid stays enabled even when editing is disabled, so the user can still
                // select rows to view each package set.
                if (control != grid)
                {
                    control.Enabled = enabled;
                }
            }

            suspendWeightEvents++;
            suspendDetailsEvents++;

            // The handlers are unhooked so that changing the combo value and rebuilding the rows
            // don't re-enter OnPackageCountChanged (which calls this method) or run a selection
            // commit against rows being removed.
            packageCount.SelectedIndexChanged -= OnPackageCountChanged;
            grid.SelectionChanged -= OnPackageSelectionChanged;

            grid.Rows.Clear();
            // Cleared together with the rows, so no later commit writes through rows that are no
            // longer in the grid.
            selectedRows.Clear();

            // The editor starts with the values of every package in every shipment. Selecting the
            // first row later replaces them with that row's packages.
            packageControl.LoadValues(shipments.SelectMany(shipment => shipment.FedEx.Packages)
                .Select(package => new DimensionsValues(package)));

            List<List<FedExPackageEntity>> packageSets = new List<List<FedExPackageEntity>>();

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in shipments)
                {
                    // This is called once per shipment with that shipment's own package count.
                    BindingHelper.ApplyMultiValue(packageCount, shipment.FedEx.Packages.Count);
                    int index = 0;
                    foreach (FedExPackageEntity package in shipment.FedEx.Packages)
                    {
                        // Set i collects the i-th package of each shipment that has at least i+1
                        // packages. For example, shipments with 2 and 3 packages give sets of
                        // sizes 2, 2 and 1, which means three grid rows.
                        if (packageSets.Count == index)
                        {
                            packageSets.Add(new List<FedExPackageEntity>());
                        }
                        packageSets[index].Add(package);
                        index++;
                    }
                }
            }

            // Add a row for each package set
            foreach (List<FedExPackageEntity> packageSet in packageSets)
            {
                // The cell text starts empty and UpdateRowText fills it in once the row has an
                // index.
                GridRow row = new GridRow("");
                row.Tag = packageSet;
                grid.Rows.Add(row);
                UpdateRowText(row);
            }

            RefreshInsurance();

            packageCount.SelectedIndexChanged += OnPackageCountChanged;
            grid.SelectionChanged += OnPackageSelectionChanged;

            // Select the first box
            if (grid.Rows.Count > 0)
            {
                // This runs after the handlers are rehooked, so it fires OnPackageSelectionChanged
                // and loads the first row into the editors. Its commit writes no weights, because
                // selectedRows was cleared above.
                grid.Rows[0].Selected = true;
            }

            UpdateGridSize();

            suspendWeightEvents--;
            suspendDetailsEvents--;
        }

        /// <summary>
        /// Grid size has been changed, so update
        /// </summary>
        private void UpdateGridSize()
        {
            // Change the visibility and location of the grid and move group box
            int rowCount = grid.Rows.Count;
            // With zero or one row there is nothing to choose between, so the grid is hidden and
            // the settings panel moves up into its place.
            if (rowCount <= 1)
            {
                grid.Visible = false;

                settingsPanel.Top = grid.Top;
            }
            else
            {
                // The height covers at most 5 package rows plus one more row height and 6 pixels.
                // For example, 3 rows give 4 × RowHeight + 6, and 8 rows give 6 × RowHeight + 6.
                int height = (Math.Min(rowCount, 5) + 1) * DetailViewMetrics.RowHeight + 6;
                grid.Visible = true;
                grid.Height = height;

                settingsPanel.Top = grid.Bottom;
            }

            // Update the controls height
            Height = settingsPanel.Bottom;
        }

        /// <summary>
        /// Prep the grid row styles
        /// </summary>
        private void UpdateRowText(GridRow row)
        {
            // Update the description
            string text = string.Format(Resources.String21, row.Index + 1);

            // Display the quantity, if more than one
            List<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;
            // A set holds fewer packages than there are shipments only when some shipments have no
            // package at this position, and only then is the count added to the text. For example,
            // with 3 shipments and a set of 1 package, the count 1 is added, and String13 is added
            // only when the count is above 1.
            if (packages.Count < shipments.Count)
            {
                text += string.Format(Resources.String22, packages.Count, packages.Count > 1 ? Resources.String13 : "");
            }

            // Update the UI
            row.Cells[0].Text = text;
        }

        /// <summary>
        /// Update the number of packages.
        /// </summary>
        private void OnPackageCountChanged(object sender, EventArgs e)
        {
            // Pending edits for the current selection go into the entities first, because the
            // reload below rebuilds all rows and editors.
            CommitPendingEdits();

            // Get the number of packages
            int count = (int) packageCount.SelectedValue;

            // Match the packages on each to total
            foreach (ShipmentEntity shipment in shipments)
            {
                FedExShipmentEntity fedEx = shipment.FedEx;

                // Make sure removed packages are tracked so they get deleted on save
                fedEx.Packages.GetOrCreateWith(packages => packages.RemovedEntitiesTracker, () => new FedExPackageCollection());

                // Each shipment is padded with default packages up to the chosen count.
                while (fedEx.Packages.Count < count)
                {
                    FedExPackageEntity package = FedExRules.CreateDefaultPackage();
                    fedEx.Packages.Add(package);
                }

                // Trimming removes packages from the end, so the packages that remain keep their
                // positions. For example, choosing 2 for a shipment with 4 packages removes the
                // 4th and then the 3rd.
                while (fedEx.Packages.Count > count)
                {
                    FedExPackageEntity package = fedEx.Packages[fedEx.Packages.Count - 1];
                    fedEx.Packages.Remove(package);
                }
            }

            // Reload the UI
            LoadShipments(shipments, packageCount.Enabled);
            // LoadShipments has already lowered its counters again, so these notifications go out
            // unless an outer suspension is still active.
            RaisePackagesChanged();
            RaiseContentChanged();

            // Inform that the package count has changed
            GetSelectionCallback()?.Invoke(count);
        }

        /// <summary>
        /// Update the package details
        /// </summary>
        private void OnPackageSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Save the weight of the previous selected shipments
            suspendWeightEvents++;
            // Both counters go up before the commit so that writing values back and reloading the
            // editors raise no notifications. The commit must also happen before selectedRows is
            // cleared, so it reaches the previous selection.
            suspendDetailsEvents++;
            CommitPendingEdits();

            // reset
            selectedRows.Clear();

            List<DimensionsValues> values = new List<DimensionsValues>();

            packageControl.WeightSource = null;

            using (new ControlUpdateScope())
            {
                foreach (GridRow row in grid.SelectedElements)
                {
                    // Track the new selections
                    selectedRows.Add(row);

                    IEnumerable<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;

                    // Update the details with the weight/dimensions from the first select packages (only set if all packages in the selection contain the same values)
                    foreach (FedExPackageEntity package in packages)
                    {
                        // This is called for every package in every selected row, not just the
                        // first one.
                        BindingHelper.ApplyMultiWeight(weightControl, package.Weight);

                        // Update the editing control with the package
                        values.Add(new DimensionsValues(package));
                    }
                }
            }

            packageControl.LoadValues(values);
            packageControl.WeightSource = weightControl;

            // The insurance choices are rebuilt from the grid's new selection.
            RefreshInsurance();

            suspendWeightEvents--;
            suspendDetailsEvents--;
        }

        /// <summary>
        /// Save the details to the shipment
        /// </summary>
        public void CommitPendingEdits()
        {
            // Update weight
            foreach (GridRow row in selectedRows)
            {
                // The Tag is always the package list that LoadShipments assigned to the row.
                List<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;
                foreach (FedExPackageEntity package in packages)
                {
                    // Each package gets its own setter, so whatever weight the control reports is
                    // written to every package in the selected rows.
                    BindingHelper.ReadMultiWeight(weightControl, weight => package.Weight = weight);
                }
            }

            // The dimension profiles and insured values are applied on every commit, even when no
            // rows were selected.
            packageControl.ReapplyProfiles();

            insuranceControl.ApplyInsuredValues();
        }

        /// <summary>
        /// Update selected packages on insurance control
        /// </summary>
        public void RefreshInsurance()
        {
            // Only weight notifications are suspended here. The counter nests with any suspension
            // the caller already holds.
            suspendWeightEvents++;

            var shipmentType = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.FedEx);

            // For each package in the selected rows, its shipment and its index within that
            // shipment's own package list are passed to GetParcelDetail. The query is lazy and
            // runs when insuranceControl enumerates it.
            IEnumerable<IInsuranceSettings> choices =
                grid.SelectedElements.OfType<GridRow>().Select(row => row.Tag).OfType<List<FedExPackageEntity>>().SelectMany(packages => packages).Select(package =>
                    shipmentType.GetParcelDetail(package.FedExShipment.Shipment, package.FedExShipment.Packages.IndexOf(package)).GetInsuranceProvider());

            insuranceControl.LoadShipments(choices);

            suspendWeightEvents--;
        }

        /// <summary>
        /// Package weight has changed
        /// </summary>
        private void OnWeightChanged(object sender, EventArgs e)
        {
            // Update the caption
            RaisePackagesChanged();
        }

        /// <summary>
        /// Raise the package weight changed event
        /// </summary>
        private void RaisePackagesChanged()
        {
            // Notifications are held back while any load, selection change or insurance refresh
            // has the counter raised.
            if (suspendWeightEvents > 0)
            {
                return;
            }

            if (packagesChanged != null)
            {
                packagesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The designer wires this to both weightControl and packageControl, so weight and
        /// dimension edits also count as content changes.
        /// </summary>
        private void OnContentChanged(object sender, EventArgs e)
        {
            RaiseContentChanged();
        }

        private void RaiseContentChanged()
        {
            // Content notifications are held back while LoadShipments or OnPackageSelectionChanged
            // is running.
            if (suspendDetailsEvents > 0)
            {
                return;
            }

            if (contentChanged != null)
            {
                contentChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Commit all pending data
        /// </summary>
        internal void FlushEdits()
        {
            // Package details
            packageControl.RefreshWeight();

            // Weight
            weightControl.FlushChanges();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The child controls are disposed by the
            // base UserControl.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private IContainer components;            // Needed for designer support - no other uses

        /// <summary>
        /// The sample grid rows and the combo items set here are replaced at runtime by
        /// LoadShipments and PopulatePackageCountChoices.
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();

            heightLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            weightLabel = new System.Windows.Forms.Label();
            grid = new Divelements.SandGrid.SandGrid();
            gridColumn1 = new Divelements.SandGrid.GridColumn();
            settingsPanel = new System.Windows.Forms.Panel();
            insuranceControl = new InsuranceControl2();
            weightControl = new WeightInput();
            packageControl = new DimensionsProfileEditor();
            packageCount = new ShipmentTypeComboBox();
            settingsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.BackColor = System.Drawing.Color.Transparent;
            this.heightLabel.Location = new System.Drawing.Point(45, 39);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(64, 13);
            this.heightLabel.TabIndex = 3;
            this.heightLabel.Text = "ShipmentType";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(59, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Return For";
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.BackColor = System.Drawing.Color.Transparent;
            this.weightLabel.Location = new System.Drawing.Point(64, 10);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(45, 13);
            this.weightLabel.TabIndex = 0;
            this.weightLabel.Text = "Weight:";
            // 
            // grid
            // 
            this.grid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.grid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.gridColumn1});
            this.grid.Location = new System.Drawing.Point(121, 27);
            this.grid.Name = "grid";
            this.grid.Renderer = windowsXPRenderer;
            this.grid.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                        new Divelements.SandGrid.GridCell("Box 1")}),
            new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                        new Divelements.SandGrid.GridCell("Box 2")})});
            this.grid.Size = new System.Drawing.Size(207, 60);
            this.grid.TabIndex = 2;
            this.grid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.Clickable = false;
            this.gridColumn1.HeaderText = "Boxes";
            this.gridColumn1.Width = 203;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.settingsPanel.Controls.Add(this.insuranceControl);
            this.settingsPanel.Controls.Add(this.weightControl);
            this.settingsPanel.Controls.Add(this.weightLabel);
            this.settingsPanel.Controls.Add(this.heightLabel);
            this.settingsPanel.Controls.Add(this.packageControl);
            this.settingsPanel.Location = new System.Drawing.Point(6, 88);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(675, 165);
            this.settingsPanel.TabIndex = 3;
            // 
            // insuranceControl
            // 
            this.insuranceControl.BackColor = System.Drawing.Color.White;
            this.insuranceControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.insuranceControl.Location = new System.Drawing.Point(46, 113);
            this.insuranceControl.Name = "insuranceControl";
            this.insuranceControl.Size = new System.Drawing.Size(416, 46);
            this.insuranceControl.TabIndex = 26;
            this.insuranceControl.AddChanged(new System.EventHandler(this.OnWeightChanged));
            // 
            // weightControl
            // 
            this.weightControl.BackColor = System.Drawing.Color.Transparent;
            this.weightControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.weightControl.Location = new System.Drawing.Point(115, 7);
            this.weightControl.Name = "weightControl";
            this.weightControl.RangeMax = 19999;
            this.weightControl.RangeMin = 0;
            this.weightControl.Size = new System.Drawing.Size(269, 21);
            this.weightControl.TabIndex = 2;
            this.weightControl.Weight = 0;
            this.weightControl.WeightChanged += new System.EventHandler<ValueChangedEventArgs>(this.OnWeightChanged);
            this.weightControl.WeightChanged += new System.EventHandler<ValueChangedEventArgs>(this.OnContentChanged);
            this.weightControl.ShowButton = true;
            // 
            // packageControl
            // 
            this.packageControl.BackColor = System.Drawing.Color.White;
            this.packageControl.IsBlank = false;
            this.packageControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.packageControl.Location = new System.Drawing.Point(112, 33);
            this.packageControl.Name = "packageControl";
            this.packageControl.Size = new System.Drawing.Size(210, 74);
            this.packageControl.TabIndex = 4;
            this.packageControl.ValueChanged += new System.EventHandler(this.OnWeightChanged);
            this.packageControl.ValueChanged += new System.EventHandler(this.OnContentChanged);
            // 
            // packageCount
            // 
            this.packageCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.packageCount.FormattingEnabled = true;
            this.packageCount.Items.AddRange(new object[] {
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
            this.packageCount.Location = new System.Drawing.Point(121, 3);
            this.packageCount.Name = "packageCount";
            this.packageCount.PromptText = "";
            this.packageCount.Size = new System.Drawing.Size(106, 21);
            this.packageCount.TabIndex = 1;
            // 
            // FedExReturnPackageSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.packageCount);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "FedExReturnPackageSelectionControl";
            this.Size = new System.Drawing.Size(591, 256);
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DimensionsProfileEditor packageControl;
        private System.Windows.Forms.Label heightLabel;
        private ShipmentTypeComboBox packageCount;
        private System.Windows.Forms.Label label1;
        private WeightInput weightControl;
        private System.Windows.Forms.Label weightLabel;
        private Divelements.SandGrid.SandGrid grid;
        private Divelements.SandGrid.GridColumn gridColumn1;
        private System.Windows.Forms.Panel settingsPanel;
        private InsuranceControl2 insuranceControl;

        #endregion
    }
}
