/*
 * Edits the iParcel packages of one or more shipments at once. LoadShipments regroups packages by
 * position, so grid row N holds the Nth package of every shipment, and the weight, SKU/quantity,
 * dimensions and insurance editors show and change all packages in the selected rows together. On
 * a selection change, SavePackageEdits first writes the editors back to the previously selected
 * rows, then the new rows' values are loaded. Changing the package count pads or trims every
 * shipment's package list, then rebuilds the grid through LoadShipments. Two counters keep
 * PackagesChanged and PackageCountChanged quiet while the control repopulates itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Autofac.Features.OwnedInstances;
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Initial iParcel package entry
    /// </summary>
    public partial class PackageEditorControl : UserControl
    {
        /// <summary>
        /// Shipments currently being edited, set by LoadShipments and read by LabelRow,
        /// OnChangePackageCount and CollectTelemetry.
        /// </summary>
        List<ShipmentEntity> shipments;
        /// <summary>
        /// A counter rather than a flag, so nested suppression works: a selection change raised
        /// inside LoadShipments takes it from 1 to 2 and back to 1, and PackagesChanged stays quiet
        /// until the outer call ends.
        /// </summary>
        int suppressSettingsChangedEvents;
        /// <summary>
        /// Despite its name, this counter gates PackageCountChanged in RaisePackageCountChanged.
        /// </summary>
        int suppressSelectionChangedEvents;

        /// <summary>
        /// Rows whose packages the editors currently show; SavePackageEdits commits into these, so
        /// they must still hold the previous selection until that save runs.
        /// </summary>
        List<GridRow> selectedRows = new List<GridRow>();

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load controls with required data
        /// </summary>
        public void BindPackageCounts()
        {
            dimensionsControl.Initialize();

            // Package count
            List<KeyValuePair<string, int>> packageCounts = new List<KeyValuePair<string, int>>();
            // Offers package counts from 1 through 25.
            for (int i = 1; i <= 25; i++)
            {
                packageCounts.Add(new KeyValuePair<string, int>(i.ToString(), i));
            }

            comboPackageCount.Items.Clear();
            comboPackageCount.DisplayMember = "Key";
            comboPackageCount.ValueMember = "Value";
            comboPackageCount.DataSource = packageCounts;
            // LoadShipments removes and re-adds this same handler around its rebuild.
            comboPackageCount.SelectedIndexChanged += new EventHandler(OnChangePackageCount);

            // Lets the weight editor add the shipment and package counts from CollectTelemetry to
            // its telemetry.
            weight.ConfigureTelemetryEntityCounts = CollectTelemetry;
        }

        /// <summary>
        /// Load the specified shipments
        /// </summary>
        [ActionTiming]
        public void LoadShipments(List<ShipmentEntity> shipments, bool isEditable)
        {
            this.shipments = shipments;

            // Disable for multi-select
            foreach (Control control in Controls)
            {
                // Every direct child except the grid follows isEditable, so rows can still be
                // selected when editing is off.
                if (control != iconSandGrid)
                {
                    control.Enabled = isEditable;
                }
            }

            suppressSettingsChangedEvents++;
            suppressSelectionChangedEvents++;

            // Detached so that setting the combo value and rebuilding rows cannot re-enter
            // OnChangePackageCount or OnGridSelectionChanged mid-load.
            comboPackageCount.SelectedIndexChanged -= new EventHandler(OnChangePackageCount);
            iconSandGrid.SelectionChanged -= OnGridSelectionChanged;

            iconSandGrid.Rows.Clear();
            // Cleared with the rows so a later SavePackageEdits cannot write into rows that no
            // longer exist.
            selectedRows.Clear();

            dimensionsControl.LoadValues(shipments.SelectMany(s => s.IParcel.Packages).Select(p => new DimensionsValues(p)));

            List<List<IParcelPackageEntity>> packages = new List<List<IParcelPackageEntity>>();
            using (new ControlUpdateScope())
            {
                foreach (var shipment in shipments)
                {
                    BindingHelper.SetValue(comboPackageCount, shipment.IParcel.Packages.Count);

                    int position = 0;
                    foreach (IParcelPackageEntity package in shipment.IParcel.Packages)
                    {
                        // Transposes shipments into positions: shipments with 3 and 1 packages
                        // give packages[0] with 2 entries, and packages[1] and packages[2] with 1
                        // entry each.
                        if (packages.Count == position)
                        {
                            packages.Add(new List<IParcelPackageEntity>());
                        }

                        packages[position].Add(package);

                        position++;
                    }
                }
            }

            // Loop through the packages
            foreach (List<IParcelPackageEntity> package in packages)
            {
                GridRow row = new GridRow("");
                // Each row's Tag is the list of packages at that position across shipments; other
                // methods cast it back to that list.
                row.Tag = package;
                iconSandGrid.Rows.Add(row);

                // Called after the row is added because LabelRow numbers it from row.Index.
                LabelRow(row);
            }

            skuAndQuantity.SetTokenProvider(ApplicationContainer.GetContainer().Resolve<Owned<ItemListTokenProvider>>(TypedParameter.From(shipments)).Value);

            RefreshInsurance();

            comboPackageCount.SelectedIndexChanged += new EventHandler(OnChangePackageCount);
            iconSandGrid.SelectionChanged += OnGridSelectionChanged;

            // With handlers reattached but counters still raised, selecting the first row can load
            // the editors without raising PackagesChanged or PackageCountChanged.
            if (iconSandGrid.Rows.Count > 0)
            {
                iconSandGrid.Rows[0].Selected = true;
            }

            UpdateLayout();

            suppressSettingsChangedEvents--;
            suppressSelectionChangedEvents--;
        }

        /// <summary>
        /// Show the package grid only when there is more than one package, and size the control to fit
        /// </summary>
        void UpdateLayout()
        {
            int count = iconSandGrid.Rows.Count;

            // With zero or one row the grid is hidden and the entry panel moves up into its place.
            if (count <= 1)
            {
                iconSandGrid.Visible = false;
                panelPackageEntry.Top = iconSandGrid.Top;
            }
            else
            {
                // Shows at most five rows plus one row's height and 6 pixels: 3 rows give 4 ×
                // RowHeight + 6, and 8 rows are capped to 6 × RowHeight + 6.
                int height = (Math.Min(count, 5) + 1) * DetailViewMetrics.RowHeight + 6;
                iconSandGrid.Visible = true;
                iconSandGrid.Height = height;

                panelPackageEntry.Top = iconSandGrid.Bottom;

                // Reset the minumum height
                Height = panelPackageEntry.Bottom;

                return;
            }

            // Reset the minumum height
            Height = panelPackageEntry.Bottom;
        }

        /// <summary>
        /// Label the row for the given packageindex
        /// </summary>
        private void LabelRow(GridRow row)
        {
            // What package number
            string text = $"Package {row.Index + 1}";

            // The packages for the gid
            List<IParcelPackageEntity> packages = (List<IParcelPackageEntity>) row.Tag;

            // If not every shipment has a package at this position
            if (packages.Count < shipments.Count)
            {
                // Flags positions some shipments lack: with 3 shipments and only one having a
                // second package, row index 1 reads "Package 2 (1 package)".
                text += $" ({packages.Count} package{(packages.Count > 1 ? "s" : "")})";
            }

            row.Cells[0].Text = text;
        }

        /// <summary>
        /// The package count has changed
        /// </summary>
        void OnChangePackageCount(object sender, EventArgs e)
        {
            // Commits pending edits before the lists are resized, so they land on packages that
            // still exist.
            SavePackageEdits();

            // The selected item's Value, the integer count from BindPackageCounts.
            int packageCount = (int) comboPackageCount.SelectedValue;
            foreach (ShipmentEntity shipment in shipments)
            {
                IParcelShipmentEntity iparcel = shipment.IParcel;

                // New packages are appended and extras are removed from the end, so packages at
                // lower positions keep their data.
                while (iparcel.Packages.Count < packageCount)
                {
                    IParcelPackageEntity package = IParcelShipmentRules.CreatePackage();

                    iparcel.Packages.Add(package);
                }

                while (iparcel.Packages.Count > packageCount)
                {
                    IParcelPackageEntity package = iparcel.Packages[iparcel.Packages.Count - 1];

                    iparcel.Packages.Remove(package);
                }
            }

            // Rebuilds the grid and keeps the current editability by passing the combo's Enabled
            // state.
            LoadShipments(shipments, comboPackageCount.Enabled);
            // Both events are raised after LoadShipments has restored the counters, so they fire
            // unless an outer caller is still suppressing.
            OnSettingsChanged();
            RaisePackageCountChanged();
        }

        /// <summary>
        /// Row selection changed
        /// </summary>
        void OnGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Raised so the programmatic SetValue and LoadValues calls below do not raise
            // PackagesChanged.
            suppressSettingsChangedEvents++;
            suppressSelectionChangedEvents++;

            // Saves into the old selectedRows before the list is replaced with the new selection.
            SavePackageEdits();

            selectedRows.Clear();
            List<DimensionsValues> dimensions = new List<DimensionsValues>();
            // Detached while dimensions are loaded and reattached once loading finishes.
            dimensionsControl.WeightSource = null;

            using (new ControlUpdateScope())
            {
                // All of the packages that are supposed to be visible
                foreach (GridRow row in iconSandGrid.SelectedElements)
                {
                    selectedRows.Add(row);

                    foreach (IParcelPackageEntity package in (List<IParcelPackageEntity>) row.Tag)
                    {
                        // Called once for each package of each selected row, so the editors
                        // receive every selected package's values in turn.
                        BindingHelper.SetValue(weight, package.Weight);
                        dimensions.Add(new DimensionsValues(package));

                        BindingHelper.SetValue(skuAndQuantity, package.SkuAndQuantities);
                    }
                }
            }

            RefreshInsurance();
            dimensionsControl.LoadValues(dimensions);
            dimensionsControl.WeightSource = weight;

            suppressSettingsChangedEvents--;
            suppressSelectionChangedEvents--;
        }

        /// <summary>
        /// Save the edits made in the controls to the selected packages
        /// </summary>
        public void SavePackageEdits()
        {
            // Each package in every selected row receives the same committed weight and
            // SKU/quantity value.
            foreach (GridRow row in selectedRows)
            {
                foreach (IParcelPackageEntity package in (List<IParcelPackageEntity>) row.Tag)
                {
                    BindingHelper.ExecuteCommit(weight, val => package.Weight = val);
                    BindingHelper.ExecuteCommit(skuAndQuantity, val => package.SkuAndQuantities = val);
                }
            }

            // Insurance and dimensions commit through their own controls rather than per package
            // here.
            insuranceControl.ApplyInsuredValues();
            dimensionsControl.ReapplyProfiles();
        }

        /// <summary>
        /// Reload the insurance control with the selected packages
        /// </summary>
        public void RefreshInsurance()
        {
            List<IInsuranceSettings> insuranceChoices = new List<IInsuranceSettings>();

            using (new ControlUpdateScope())
            {
                foreach (GridRow row in iconSandGrid.SelectedElements)
                {
                    List<IParcelPackageEntity> packages = (List<IParcelPackageEntity>) row.Tag;
                    ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel);

                    foreach (IParcelPackageEntity package in packages)
                    {
                        // The index is the package's position within its own shipment's list, not
                        // the grid row position.
                        insuranceChoices.Add(shipmentType.GetParcelDetail(package.IParcelShipment.Shipment, package.IParcelShipment.Packages.IndexOf(package)).GetInsuranceProvider());
                    }
                }
            }

            // Receives one insurance setting for each package in the selected rows.
            insuranceControl.LoadShipments(insuranceChoices);
        }

        /// <summary>
        /// Settings values have changed
        /// </summary>
        private void OnSettingsChanged(object sender, EventArgs e)
        {
            OnSettingsChanged();
        }

        /// <summary>
        /// Raise the PackagesChanged event
        /// </summary>
        private void OnSettingsChanged()
        {
            // Stays silent while any load or selection change is in progress.
            if (suppressSettingsChangedEvents > 0)
            {
                return;
            }

            PackagesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The number of packages has changed
        /// </summary>
        private void OnPackageCountChanged(object sender, EventArgs e)
        {
            RaisePackageCountChanged();
        }

        /// <summary>
        /// Reset the dimensions and weight editors
        /// </summary>
        internal void ClearEditors()
        {
            // Refreshes the dimensions weight before the weight editor is reset.
            dimensionsControl.RefreshWeight();
            weight.ResetEditor();
        }

        /// <summary>
        /// Raise the PackageCountChanged event
        /// </summary>
        private void RaisePackageCountChanged()
        {
            // Shares the selection counter, so count changes made during a load or selection
            // change are not announced.
            if (suppressSelectionChangedEvents > 0)
            {
                return;
            }

            if (PackageCountChanged != null)
            {
                PackageCountChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Add the shipment and package counts to the telemetry event
        /// </summary>
        private void CollectTelemetry(IMetricsClient telemetryEvent)
        {
            // Reports zero shipments when LoadShipments has not yet run.
            telemetryEvent.AddMetric("", shipments?.Count ?? 0);
            // Counts every package across the selected rows, e.g. two rows spanning three
            // shipments can give up to 6.
            telemetryEvent.AddMetric("", selectedRows.Select(x => x.Tag).OfType<List<IParcelPackageEntity>>().SelectMany(x => x).Count());
        }
    }
}
