using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings.Origin;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// Carrier setup page: where the carrier's shipments come from by default (the origin of its primary profile)
    /// </summary>
    public class OriginPage : ProfilePageBase
    {
        readonly ComboBox origins;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginPage(ShipmentType2 shipmentType) : this(shipmentType, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        OriginPage(ShipmentType2 shipmentType, ComboBox origins) :
            base(shipmentType, "Origin Address", "The address " + shipmentType.ShipmentTypeName + " shipments are sent from by default.", "Ship from:", origins)
        {
            this.origins = origins;
            origins.DataSource = Enum.GetValues(typeof(OriginType));
        }

        /// <summary>
        /// Show the profile's origin
        /// </summary>
        protected override void LoadProfile(ShippingProfileEntity profile)
        {
            origins.SelectedItem = profile.OriginID.HasValue && Enum.IsDefined(typeof(OriginType), (int) profile.OriginID.Value) ? (OriginType) profile.OriginID.Value : OriginType.Store;
        }

        /// <summary>
        /// Put the chosen origin into the profile
        /// </summary>
        protected override void SaveProfile(ShippingProfileEntity profile)
        {
            profile.OriginID = (long) (OriginType) origins.SelectedItem;
        }
    }
}
