using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Shows the count and weight of the packages of the FedEx shipments added to it
    /// </summary>
    public class PackageSummaryControl : UserControl
    {
        readonly HashSet<ShipmentEntity> shipments = new HashSet<ShipmentEntity>();
        readonly Label summaryLabel = new Label { AutoSize = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageSummaryControl()
        {
            Controls.Add(summaryLabel);
        }

        /// <summary>
        /// Add a shipment to the summary
        /// </summary>
        public void Add(ShipmentEntity shipment)
        {
            shipments.Add(shipment);
            summaryLabel.Text = $"{shipments.Sum(s => s.FedEx.Packages.Count)} packages, {shipments.Sum(s => s.TotalWeight):0.##} lbs";
        }

        /// <summary>
        /// Show the summary of the given shipments only
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> loaded)
        {
            shipments.Clear();
            summaryLabel.Text = "";

            foreach (ShipmentEntity shipment in loaded)
            {
                Add(shipment);
            }
        }
    }
}
