using System;
using System.Windows;
using RenvaTia.Core.UI.ValueConverters;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Link that shows the shipment date cutoff of a shipment type
    /// </summary>
    public class CarrierSelectionControl : HelpLink2
    {
        ShipmentTypeCode shipmentType;
        readonly ShipmentDateCutoffConverter converter;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierSelectionControl()
        {
            converter = new ShipmentDateCutoffConverter();

            base.SetCaption("For shipments after {0}:\nUse current date if the provider does not supply a default");
            base.SetText("Shipping.Domestic.ExcludeTransitDays.LabelText");
        }

        /// <summary>
        /// Gets the shipment type
        /// </summary>
        public ShipmentTypeCode GetShipmentType() => shipmentType;

        /// <summary>
        /// Sets the shipment type
        /// </summary>
        public void SetShipmentType(ShipmentTypeCode shipmentType)
        {
            this.shipmentType = shipmentType;
            UpdateControl();
        }

        /// <summary>
        /// Gets the caption of the control
        /// </summary>
        public override string GetCaption() => base.GetCaption();

        /// <summary>
        /// Sets the caption of the control
        /// </summary>
        public override void SetCaption(string message)
        {
            // Ignore setting the caption because it is fixed
        }

        /// <summary>
        /// Gets the text for the control
        /// </summary>
        public override string GetText() => base.GetText();

        /// <summary>
        /// Sets the text for the control
        /// </summary>
        public override void SetText(string labelText)
        {
            // Ignore setting the text because it is fixed
        }

        /// <summary>
        /// Updates the control from the current state, either show it or not
        /// </summary>
        private void UpdateControl()
        {
            base.SetText(converter.Convert(shipmentType, typeof(string), null, null) as string);
            Visible = (Visibility) converter.Convert(shipmentType, typeof(Visibility), null, null) == Visibility.Visible;
        }
    }
}
