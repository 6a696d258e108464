using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings.WizardPages
{
    /// <summary>
    /// Carrier setup page: the thermal language the carrier's labels print in (its primary profile's label format)
    /// </summary>
    public class PrintingPage : ProfilePageBase
    {
        readonly ComboBox labelFormat;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingPage(ShipmentType2 shipmentType) : this(shipmentType, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        PrintingPage(ShipmentType2 shipmentType, ComboBox labelFormat) :
            base(shipmentType, "Label Printing", "How " + shipmentType.ShipmentTypeName + " labels are printed.", "Label format:", labelFormat)
        {
            this.labelFormat = labelFormat;
            EnumDescriptions.BindComboBox<ThermalLanguage>(labelFormat);
        }

        /// <summary>
        /// Show the profile's label format
        /// </summary>
        protected override void LoadProfile(ShippingProfileEntity profile)
        {
            labelFormat.SelectedValue = (ThermalLanguage) (profile.RequestedLabelFormat ?? (int) ThermalLanguage.None);
        }

        /// <summary>
        /// Put the chosen label format into the profile
        /// </summary>
        protected override void SaveProfile(ShippingProfileEntity profile)
        {
            profile.RequestedLabelFormat = (int) (ThermalLanguage) labelFormat.SelectedValue;
        }
    }
}
