using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
	/// <summary>
	/// A UserControl for editing package settings
	/// </summary>
	public partial class FedExPackagesControl : UserControl
	{
		private List<ShipmentEntity> shipments;

		// Event raised when a package value is changed by the user
		public event EventHandler Changed;

		// Event raised when the package editor reports an edit
		public event EventHandler Edited;
		private bool isLoading;

		private List<GridRow> rows = new List<GridRow>();

		/// <summary>
		/// Constructor
		/// </summary>
		public FedExPackagesControl()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Indicates that the entered package values are valid
		/// </summary>
		public bool IsValid => packageEditor.IsValid;
		
		/// <summary>
		/// Load the given FedEx shipments into the control
		/// </summary>
		public void LoadShipments(List<ShipmentEntity> shipments, bool enableEdits)
		{
			isLoading = true;

			// Remove the event handler that watches for grid selection events since we manually set the grid selection
			// to the first row after populating it.
			packageRows.SelectionChanged -= OnSelectionChanged;

			// Hold these shipments
			this.shipments = shipments;

			// Enable\Disable the services based on the shipments being passed to us.
			foreach (Control control in Controls)
			{
				if (control != packageRows)
				{
					control.Enabled = enableEdits;
				}
			}

			packageRows.Rows.Clear();
			rows.Clear();

			// Create a table that contains a list of packages for each shipment.
			List<List<FedExPackageEntity>> packages = new List<List<FedExPackageEntity>>();
			using (new ControlUpdateScope())
			{
				foreach (ShipmentEntity shipment in shipments)
				{
					for (int i = 0; i < shipment.FedEx.Packages.Count; i++)
					{
						FedExPackageEntity package = shipment.FedEx.Packages[i];

						if (packages.Count == i)
						{
							packages.Add(new List<FedExPackageEntity>());
						}

						packages[i].Add(package);
					}
				}
			}

			foreach (List<FedExPackageEntity> row in packages)
			{
				GridRow gridRow = new GridRow("");
				gridRow.Tag = row;

				packageRows.Rows.Add(gridRow);

				SetGridText(gridRow);
			}

			// Reconnect our event handler that manages grid selection and select the first row
			packageRows.SelectionChanged += OnSelectionChanged;
			if (packageRows.Rows.Count > 0)
			{
				packageRows.Rows[0].Selected = true;
			}

			// Update the UI to match the packages in the grid
			DetermineHeights();
			ConfigureDisplay();

			// We are done loading
			isLoading = false;
		}

		/// <summary>
		/// Sets up a grid row text
		/// </summary>
		private void SetGridText(GridRow row)
		{
			string title = $"Package {row.Index + 1}";

			List<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;
			if (packages.Count < shipments.Count)
			{
				title += $" ({packages.Count} Shipment{(packages.Count > 1 ? "s" : "")})";
			}

			row.Cells[0].Text = title;
		}

		/// <summary>
		/// Sets up the display and widths\heights for the UI
		/// </summary>
		private void ConfigureDisplay()
		{
			// Determine if we need controls or not
			bool hasFedExExpressFreight = shipments.Count > 0;
			foreach (ShipmentEntity shipment in shipments)
			{
				if (!FedExRules.IsPackagingServiceType((FedExServiceType) shipment.FedEx.Service))
				{
					hasFedExExpressFreight = false;
					break;
				}
			}

			ApplyLayout(hasFedExExpressFreight);
		}

		/// <summary>
		/// Show or hide the service specific controls
		/// </summary>
		public void ApplyLayout(bool hasExpressFreightService)
		{
			if (hasExpressFreightService)
			{
				labelPackageSummary.Text = "Package";
				packageRow.HeaderText = "Package";
				
				skidCount.Visible = true;
				textBoxSkids.Visible = true;

				labelPackageEditor.Location = new Point(labelPackageEditor.Location.X, skidCount.Bottom + 11);
				packageEditor.Location = new Point(packageEditor.Location.X, textBoxSkids.Bottom + 6);
			}
			else
			{
				labelPackageSummary.Text = "Package";
				packageRow.HeaderText = "Package";

				skidCount.Visible = false;
				textBoxSkids.Visible = false;

				labelPackageEditor.Location = new Point(labelPackageEditor.Location.X, skidCount.Location.Y);
				packageEditor.Location = new Point(packageEditor.Location.X, textBoxSkids.Location.Y + 3);
			}
			
			// Update the grid height
			DetermineHeights();
		}

		/// <summary>
		/// Determine the height of the expandable box grid
		/// </summary>
		private void DetermineHeights()
		{
			int rows = packageRows.Rows.Count;

			// Don't need to show box stuff if there's only 1 or no boxes
			if (rows <= 1)
			{
				panelPackages.Visible = false;
				return;
			}

			// Only show 5 boxes in the list at a time
			int height = (Math.Min(rows, 5) + 1) * DetailViewMetrics.RowHeight + 6;
			packageRows.Visible = true;
			packageRows.Height = height;
			panelPackages.Visible = true;
		}

		/// <summary>
		/// Handle the grid selection changes
		/// </summary>
		private void OnSelectionChanged(object sender, Divelements.SandGrid.SelectionChangedEventArgs e)
		{
			SaveEdits();
			rows.Clear();

			using (new ControlUpdateScope())
			{
				foreach (GridRow row in packageRows.SelectedElements)
				{
					// We need to keep track of each row
					rows.Add(row);

					// Load packages 
					foreach (FedExPackageEntity package in (List<FedExPackageEntity>)row.Tag)
					{
						BindingHelper.ApplyMultiText(textBoxSkids, package.SkidPieces.ToString());
						BindingHelper.ApplyMultiWeight(doubleTextBoxDryIceWt, package.DryIceWeight);
						BindingHelper.ApplyMultiCheck(checkBoxContainsAlcohol, package.ContainsAlcohol);
						packageTracker.LoadPackage(package);
						packageEditor.LoadPackage(package);
					}
				}
			}
		}

		/// <summary>
		/// Update the selected packages
		/// </summary>
		public void SaveEdits()
		{
			foreach (GridRow row in rows)
			{
				List<FedExPackageEntity> packages = (List<FedExPackageEntity>) row.Tag;

				foreach (FedExPackageEntity package in packages)
				{
					BindingHelper.ReadMultiText(textBoxSkids, x =>
					{
						if (int.TryParse(textBoxSkids.Text, out int skids))
						{
							package.SkidPieces = skids;
						}
					});

					BindingHelper.ReadMultiWeight(doubleTextBoxDryIceWt, x => package.DryIceWeight = x);
					BindingHelper.ReadMultiCheck(checkBoxContainsAlcohol, x => package.ContainsAlcohol = x);
				}

				packageTracker.BindPackages(packages);
				packageEditor.UpdatePackages(packages);
			}
		}

		/// <summary>
		/// The count of packages has changed
		/// </summary>
		public void RefreshPackages(int count)
		{
			SaveEdits();
			LoadShipments(shipments, true);
		}

		/// <summary>
		/// A package value has changed
		/// </summary>
		private void OnValueChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}

			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raise the edited event
		/// </summary>
		public void OnEditorChanged(object sender, EventArgs e) =>
			Edited?.Invoke(this, EventArgs.Empty);
	}
}
