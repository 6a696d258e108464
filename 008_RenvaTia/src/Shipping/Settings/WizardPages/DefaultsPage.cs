using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// Carrier setup page: the default weight of the carrier's shipments (its primary profile's)
    /// </summary>
    public class DefaultsPage : ProfilePageBase
    {
        readonly NumericUpDown weight;

        /// <summary>
        /// Constructor
        /// </summary>
        public DefaultsPage(ShipmentType2 shipmentType) : this(shipmentType, new NumericUpDown { DecimalPlaces = 2, Maximum = 10000 })
        {
        }

        DefaultsPage(ShipmentType2 shipmentType, NumericUpDown weight) :
            base(shipmentType, "Shipment Defaults", "The values new " + shipmentType.ShipmentTypeName + " shipments start with.", "Default weight (lbs):", weight)
        {
            this.weight = weight;
        }

        /// <summary>
        /// Show the profile's weight
        /// </summary>
        protected override void LoadProfile(ShippingProfileEntity profile)
        {
            weight.Value = profile.Weight ?? 0;
        }

        /// <summary>
        /// Put the chosen weight into the profile
        /// </summary>
        protected override void SaveProfile(ShippingProfileEntity profile)
        {
            profile.Weight = weight.Value;
        }
    }
}
