using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// Carrier setup page: whether the carrier's labels print on a thermal printer (its primary profile's label format)
    /// </summary>
    public class PrintingPage : ProfilePageBase
    {
        readonly CheckBox thermal;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingPage(ShipmentType2 shipmentType) : this(shipmentType, new CheckBox { Text = "Thermal labels" })
        {
        }

        PrintingPage(ShipmentType2 shipmentType, CheckBox thermal) :
            base(shipmentType, "Label Printing", "How " + shipmentType.ShipmentTypeName + " labels are printed.", "Label format:", thermal)
        {
            this.thermal = thermal;
        }

        /// <summary>
        /// Show the profile's label format
        /// </summary>
        protected override void LoadProfile(ShippingProfileEntity profile)
        {
            thermal.Checked = profile.RequestedLabelFormat == true;
        }

        /// <summary>
        /// Put the chosen label format into the profile
        /// </summary>
        protected override void SaveProfile(ShippingProfileEntity profile)
        {
            profile.RequestedLabelFormat = thermal.Checked;
        }
    }
}
