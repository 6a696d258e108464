/*
 * Shows the FedEx packages of several shipments grouped by position, with one grid row per
 * position, and edits freight pieces and packaging for the selected rows. LoadShipments builds the
 * groups and stores each group in its row's Tag. Changing the selection first writes the controls
 * back into the previously selected packages through CommitPackageEdits, then fills the controls
 * from the newly selected ones. Edits to either control notify the registered handlers, except
 * while isLoading is set during a load.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Divelements.SandGrid;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using Selteza.Shared.Threading;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using Selteza.Shared;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Shipping.FedEx;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Control for configuring FedEx package details
    /// </summary>
    public class FedExServicePicker : UserControl
    {
        // The shipments being edited
        List<ShipmentEntity> shipments;

        /// <summary>
        /// Set only for the duration of LoadShipments so that control changes made while filling
        /// the panel do not notify handlers.
        /// </summary>
        bool isLoading = false;

        // Event that is fired when some type of value changes on the panel
        private EventHandler packageSelectionChanged;

        // The selected rows
        private List<GridRow> selectedRows = new List<GridRow>();

        private IContainer components = null;
        private Divelements.SandGrid.SandGrid packagesGrid;
        private Divelements.SandGrid.GridColumn gridColumnPackage;
        private Label labelPackages;
        private FlowLayoutPanel flowLayoutPanel;
        private Panel panelPackages;
        private Panel panelFreight;
        private EnhancedTextBox freightPieces;
        private Label labelPieces;
        private ShipmentTypeComboBox freightPackaging;
        private Label labelPackaging;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExServicePicker()
        {
            InitializeComponent();
            // Fills the packaging combo with the FedExFreightPhysicalPackagingType values before
            // change handlers are attached.
            EnumDescriptions.BindComboBox<FedExFreightPhysicalPackagingType>(freightPackaging);

            freightPackaging.SelectedValueChanged += OnValueChanged;
            freightPieces.TextChanged += OnValueChanged;
        }

        /// <summary>
        /// Add a handler that is fired when some type of value changes on the panel
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            packageSelectionChanged += handler;
        }

        /// <summary>
        /// Remove a handler that is fired when some type of value changes on the panel
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            packageSelectionChanged -= handler;
        }

        /// <summary>
        /// Initialize for the given set of shipments
        /// </summary>
        [ActionTiming]
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enable)
        {
            isLoading = true;

            // Detached while the grid is cleared and refilled, so that OnSelectionChanged does not
            // run during the rebuild.
            this.packagesGrid.SelectionChanged -= OnSelectionChanged;

            this.shipments = shipments.ToList();
            foreach (Control control in Controls)
            {
                // The grid stays enabled even when editing is disabled, so packages can still be
                // browsed.
                if (control != this.packagesGrid)
                {
                    control.Enabled = enable;
                }
            }

            packagesGrid.Rows.Clear();
            // Emptied before the handler is reattached, so the commit run by the first selection
            // below has no stale rows to write to.
            this.selectedRows.Clear();

            // Each group holds the package at one position across all shipments. For example,
            // shipments with 2 and 1 packages give groups[0] with two packages and groups[1] with
            // one.
            List<List<FedExPackageEntity>> groups = new List<List<FedExPackageEntity>>();

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in shipments)
                {
                    for (int i = 0; i < shipment.FedEx.Packages.Count; i++)
                    {
                        FedExPackageEntity package = shipment.FedEx.Packages[i];

                        // Create group as needed to match package. First group is package 0, second group is 1, etc.
                        if (groups.Count == i)
                        {
                            // Since i counts up from 0, at most one group is missing at a time, so
                            // a single Add keeps groups[i] valid.
                            groups.Add(new List<FedExPackageEntity>());
                        }

                        // Add to the group
                        groups[i].Add(package);
                    }
                }
            }

            foreach (List<FedExPackageEntity> group in groups)
            {
                // The row's Tag carries its package list; UpdateRowName, OnSelectionChanged and
                // CommitPackageEdits cast it back.
                GridRow row = new GridRow(string.Empty) {Tag = group};
                packagesGrid.Rows.Add(row);

                UpdateRowName(row);
            }

            this.packagesGrid.SelectionChanged += OnSelectionChanged;

            if (packagesGrid.Rows.Count > 0)
            {
                // The handler is attached again by now, so this selection runs OnSelectionChanged
                // and fills the controls from the first group.
                packagesGrid.Rows[0].Selected = true;
            }

            UpdateGridSize();

            isLoading = false;
        }

        /// <summary>
        /// Update the name of the rows
        /// </summary>
        private void UpdateRowName(GridRow row)
        {
            // Always set the name
            string name = String.Format("Package {0}", row.Index + 1);

            List<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;
            // Only groups that do not span every shipment get a count suffix. For example, with 3
            // shipments a second-position group of one package reads "Package 2 (1 shipment)".
            if (packages.Count < this.shipments.Count)
            {
                name += String.Format(" ({0} shipment{1})", packages.Count, packages.Count > 1 ? "s" : string.Empty);
            }

            row.Cells[0].Text = name;
        }

        /// <summary>
        /// Update the size for the number of rows
        /// </summary>
        private void UpdateGridSize()
        {
            int rows = packagesGrid.Rows.Count;

            // With zero or one package position there is nothing to choose, so the whole package
            // panel is hidden.
            if (rows <= 1)
            {
                panelPackages.Visible = false;
                return;
            }

            // The height grows with the row count but stops at five rows. With 3 rows it is 4 row
            // heights plus 6; with 8 rows it is 6 row heights plus 6.
            int height = ((Math.Min(rows, 5) + 1) * DetailViewMetrics.RowHeight) + 6;
            this.packagesGrid.Visible = true;
            this.packagesGrid.Height = height;
            panelPackages.Visible = true;
        }

        /// <summary>
        /// Called after selection in the grid changes
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Must run before selectedRows is cleared, so the current control values go to the
            // packages that were shown, not the new ones.
            CommitPackageEdits();

            selectedRows.Clear();

            using (new ControlUpdateScope())
            {
                // Get all the common items between the rows.
                foreach (GridRow row in packagesGrid.SelectedElements)
                {
                    selectedRows.Add(row);
                    foreach (FedExPackageEntity package in (List<FedExPackageEntity>)row.Tag)
                    {
                        // Fill in the freight pieces and packaging
                        BindingHelper.ApplyMultiText(this.freightPieces, package.FreightPieces.ToString());
                        // Applied once per package across every selected row, so differing values
                        // can show as multiple values instead of one package's value.
                        BindingHelper.ApplyMultiValue(this.freightPackaging, package.FreightPackaging);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the UI values into the data
        /// </summary>
        public void CommitPackageEdits()
        {
            foreach (var row in selectedRows)
            {
                foreach (FedExPackageEntity package in (List<FedExPackageEntity>)row.Tag)
                {

                    // Read the freight pieces
                    BindingHelper.ReadMultiText(this.freightPieces, s =>
                    {
                        // Reads the box text directly; text that does not parse as an integer
                        // leaves FreightPieces unchanged.
                        if (int.TryParse(freightPieces.Text, out int val))
                        {
                            package.FreightPieces = val;
                        }
                    });


                    // The combo values come from the enum bound in the constructor, so the
                    // selected value is cast back to FedExFreightPhysicalPackagingType.
                    BindingHelper.ReadMultiValue(this.freightPackaging, o => package.FreightPackaging = (FedExFreightPhysicalPackagingType) o);
                }
            }
        }

        /// <summary>
        /// Save the UI values and reload the packages
        /// </summary>
        public void ReloadPackages(int fromIndex)
        {
            CommitPackageEdits();

            // Rebuilds from the stored shipment list with editing enabled, after the current edits
            // are saved.
            LoadShipments(shipments, true);
        }

        /// <summary>
        /// Event handler fired whenever an editable value changes
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            RaisePackageSelectionChanged();
        }

        /// <summary>
        /// Raise the PackageSelectionChanged if not currently doing a load
        /// </summary>
        private void RaisePackageSelectionChanged()
        {
            // Suppresses notifications while LoadShipments is rebuilding the panel.
            if (!this.isLoading)
            {
                packageSelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Cleanup anything we need to
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                // Removes the handlers added in the constructor.
                freightPackaging.SelectedValueChanged -= OnValueChanged;
                freightPieces.TextChanged -= OnValueChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.packagesGrid = new Divelements.SandGrid.SandGrid();
            this.gridColumnPackage = new Divelements.SandGrid.GridColumn();
            this.labelPackages = new Label();
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.panelPackages = new Panel();
            this.panelFreight = new Panel();
            this.freightPieces = new EnhancedTextBox();
            this.labelPieces = new Label();
            this.freightPackaging = new ShipmentTypeComboBox();
            this.labelPackaging = new Label();
            this.flowLayoutPanel.SuspendLayout();
            this.panelPackages.SuspendLayout();
            this.panelFreight.SuspendLayout();
            this.SuspendLayout();
            //
            // packagesGrid
            //
            this.packagesGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.packagesGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] { this.gridColumnPackage });
            this.packagesGrid.Location = new Point(121, 3);
            this.packagesGrid.Name = "packagesGrid";
            this.packagesGrid.Renderer = windowsXPRenderer;
            this.packagesGrid.Rows.AddRange(new GridRow[] {
                new GridRow(new GridCell[] { new GridCell("Package 1") }),
                new GridRow(new GridCell[] { new GridCell("Package 2") })});
            this.packagesGrid.Size = new Size(207, 60);
            this.packagesGrid.TabIndex = 3;
            this.packagesGrid.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            this.packagesGrid.SelectionChanged += OnSelectionChanged;
            //
            // gridColumnPackage
            //
            this.gridColumnPackage.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.gridColumnPackage.Clickable = false;
            this.gridColumnPackage.HeaderText = "Package";
            this.gridColumnPackage.Width = 203;
            //
            // labelPackages
            //
            this.labelPackages.AutoSize = true;
            this.labelPackages.BackColor = Color.Transparent;
            this.labelPackages.Location = new Point(59, 7);
            this.labelPackages.Name = "labelPackages";
            this.labelPackages.Size = new Size(58, 13);
            this.labelPackages.TabIndex = 4;
            this.labelPackages.Text = "Packages:";
            //
            // flowLayoutPanel
            //
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel.BackColor = Color.Transparent;
            this.flowLayoutPanel.Controls.Add(this.panelPackages);
            this.flowLayoutPanel.Controls.Add(this.panelFreight);
            this.flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new Size(331, 125);
            this.flowLayoutPanel.TabIndex = 5;
            //
            // panelPackages
            //
            this.panelPackages.AutoSize = true;
            this.panelPackages.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelPackages.Controls.Add(this.labelPackages);
            this.panelPackages.Controls.Add(this.packagesGrid);
            this.panelPackages.Location = new Point(0, 0);
            this.panelPackages.Margin = new Padding(0);
            this.panelPackages.Name = "panelPackages";
            this.panelPackages.Size = new Size(331, 66);
            this.panelPackages.TabIndex = 6;
            //
            // panelFreight
            //
            this.panelFreight.AutoSize = true;
            this.panelFreight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelFreight.BackColor = Color.Transparent;
            this.panelFreight.Controls.Add(this.freightPackaging);
            this.panelFreight.Controls.Add(this.labelPackaging);
            this.panelFreight.Controls.Add(this.freightPieces);
            this.panelFreight.Controls.Add(this.labelPieces);
            this.panelFreight.Location = new Point(0, 66);
            this.panelFreight.Margin = new Padding(0);
            this.panelFreight.Name = "panelFreight";
            this.panelFreight.Size = new Size(230, 59);
            this.panelFreight.TabIndex = 7;
            //
            // freightPieces
            //
            this.freightPieces.Location = new Point(121, 36);
            this.freightPieces.Name = "freightPieces";
            this.freightPieces.Size = new Size(100, 20);
            this.freightPieces.TabIndex = 24;
            //
            // labelPieces
            //
            this.labelPieces.AutoSize = true;
            this.labelPieces.BackColor = Color.Transparent;
            this.labelPieces.Location = new Point(75, 39);
            this.labelPieces.Name = "labelPieces";
            this.labelPieces.Size = new Size(42, 13);
            this.labelPieces.TabIndex = 23;
            this.labelPieces.Text = "Pieces:";
            //
            // freightPackaging
            //
            this.freightPackaging.DropDownStyle = ComboBoxStyle.DropDownList;
            this.freightPackaging.FormattingEnabled = true;
            this.freightPackaging.Location = new Point(121, 6);
            this.freightPackaging.Name = "freightPackaging";
            this.freightPackaging.PromptText = "(Multiple Values)";
            this.freightPackaging.Size = new Size(106, 21);
            this.freightPackaging.TabIndex = 26;
            //
            // labelPackaging
            //
            this.labelPackaging.AutoSize = true;
            this.labelPackaging.BackColor = Color.Transparent;
            this.labelPackaging.Location = new Point(56, 9);
            this.labelPackaging.Name = "labelPackaging";
            this.labelPackaging.Size = new Size(61, 13);
            this.labelPackaging.TabIndex = 25;
            this.labelPackaging.Text = "Packaging:";
            //
            // FedExServicePicker
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "FedExServicePicker";
            this.Size = new Size(334, 128);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.panelPackages.ResumeLayout(false);
            this.panelPackages.PerformLayout();
            this.panelFreight.ResumeLayout(false);
            this.panelFreight.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
