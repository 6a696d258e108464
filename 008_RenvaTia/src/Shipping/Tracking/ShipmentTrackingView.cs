using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// The tracking display of the shipping window, as plain text (ShipmentSummaryControl, its HTML display, is left out
    /// for good: it is written for an HTML editor the program's HtmlView is not)
    /// </summary>
    public class ShipmentTrackingView : TextBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTrackingView()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>
        /// Clear the tracking display
        /// </summary>
        public void ClearContent() => Text = string.Empty;

        /// <summary>
        /// Show the tracking information of the given shipment, as ShipmentSummaryControl does
        /// </summary>
        public void ShowShipment(ShipmentEntity shipment)
        {
            if (!shipment.Processed)
            {
                Text = "No tracking information has been entered for the shipment.";
            }
            else if (shipment.Voided)
            {
                Text = "Tracking information is not available because the shipment has been voided.";
            }
            else
            {
                try
                {
                    DetailSection section = ShipmentTypeManager2.TrackShipment(shipment);
                    Lines = new[] { section.GetHeading() }
                        .Concat(section.GetRows().Select(row => row.GetGroupName() == null ? row.GetNote() :
                            string.Join("  ", row.GetGroupName(), row.GetFieldName(), row.GetNote(), row.GetFieldValue())))
                        .DefaultIfEmpty("No shipment activity is available.")
                        .ToArray();
                }
                catch (ShippingException ex)
                {
                    Text = "Unable to connect to tracking because " + ex.Message + ".";
                }
            }
        }
    }
}
