using System;
using System.Collections.Generic;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// A row of the shipping window's shipment grid
    /// </summary>
    public class EditorItem : GridRow
    {
        private ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public EditorItem(ShipmentEntity shipment) : base(string.Empty, string.Empty, string.Empty)
        {
            Shipment = shipment;
        }

        /// <summary>
        /// The shipment of the row
        /// </summary>
        public ShipmentEntity Shipment
        {
            get { return shipment; }
            set
            {
                shipment = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// Show the order, carrier and state of the shipment
        /// </summary>
        public void UpdateStatus()
        {
            Cells[0].Text = shipment.Order?.OrderNumberComplete ?? shipment.OrderID.ToString();
            Cells[1].Text = EnumDescriptions.GetDescription(shipment.ShipmentTypeCode);
            Cells[2].Text = shipment.Voided ? "Voided" : shipment.Processed ? "Processed" : "Not processed";
        }
    }

    /// <summary>
    /// The grid of the shipments loaded in the shipping window
    /// </summary>
    public class ShipmentGrid : SandGrid
    {
        /// <summary>
        /// The selected shipments have changed
        /// </summary>
        public event EventHandler SelectedShipmentsChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentGrid()
        {
            Columns.Add(new GridColumn { HeaderText = "Order" });
            Columns.Add(new GridColumn { HeaderText = "Provider" });
            Columns.Add(new GridColumn { HeaderText = "Status" });
            SelectionChanged += (sender, e) => SelectedShipmentsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Add rows for the given shipments, selecting them
        /// </summary>
        public void AddShipments(IEnumerable<ShipmentEntity> shipments)
        {
            foreach (ShipmentEntity shipment in shipments.Where(s => FindRow(s.ShipmentID) == null))
            {
                EditorItem row = new EditorItem(shipment);
                Rows.Add(row);
                row.Selected = true;
            }
        }

        /// <summary>
        /// The rows of the grid
        /// </summary>
        public IEnumerable<EditorItem> GetRows() => Rows.OfType<EditorItem>().ToList();

        /// <summary>
        /// The row of the shipment with the given ID, or null
        /// </summary>
        public EditorItem FindRow(long shipmentID) => GetRows().FirstOrDefault(row => row.Shipment.ShipmentID == shipmentID);

        /// <summary>
        /// The selected rows
        /// </summary>
        public IEnumerable<EditorItem> GetSelectedItems() => GetRows().Where(row => row.Selected).ToList();

        /// <summary>
        /// The shipments of all rows
        /// </summary>
        public IEnumerable<ShipmentEntity> GetAllShipments() => GetRows().Select(row => row.Shipment).ToList();

        /// <summary>
        /// The shipments of the selected rows
        /// </summary>
        public IEnumerable<ShipmentEntity> GetSelectedShipments() => GetSelectedItems().Select(row => row.Shipment).ToList();

        /// <summary>
        /// Select the rows of the given shipments only
        /// </summary>
        public void SelectShipments(IEnumerable<ShipmentEntity> shipments)
        {
            HashSet<long> ids = new HashSet<long>(shipments.Select(s => s.ShipmentID));

            foreach (EditorItem row in GetRows())
            {
                row.Selected = ids.Contains(row.Shipment.ShipmentID);
            }
        }

        /// <summary>
        /// Scroll to the first row of the given shipments
        /// </summary>
        public void ScrollToShipments(IEnumerable<ShipmentEntity> shipments) =>
            shipments.Select(s => FindRow(s.ShipmentID)).FirstOrDefault(row => row != null)?.EnsureVisible();

        /// <summary>
        /// Show the state of each row's shipment again
        /// </summary>
        public void UpdateStatus()
        {
            foreach (EditorItem row in GetRows())
            {
                row.UpdateStatus();
            }
        }

        /// <summary>
        /// Redraw the rows
        /// </summary>
        public void RefreshRows()
        {
            UpdateStatus();
            Invalidate();
        }

        /// <summary>
        /// Drop the rows of shipments deleted from the database and show the others again
        /// </summary>
        public void Reload()
        {
            foreach (EditorItem row in GetRows().Where(row => row.Shipment.DeletedFromDatabase))
            {
                Rows.Remove(row);
            }

            RefreshRows();
        }
    }
}
