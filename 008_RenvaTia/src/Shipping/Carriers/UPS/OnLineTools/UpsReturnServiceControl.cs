/*
 * Edits the UPS return-service settings of a set of shipments: the return service type, a contents
 * description and a notification e-mail. SetShipments fills the three controls from every shipment
 * through BindingHelper's multi-value apply calls. Refresh does the reverse, writing the control
 * values into each shipment's Ups entity. Picking a service in the combo box enables the e-mail
 * panel, updates the description text and raises OnChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    public partial class UpsReturnServiceControl : ShipmentEditor
    {
        public UpsReturnServiceControl()
        {
            InitializeComponent();
            // Fills the combo box with the UpsReturnServiceType values, so later calls can select
            // among them.
            EnumDescriptions.BindComboBox<UpsReturnServiceType>(serviceType);
        }

        /// <summary>
        /// Initial load
        /// </summary>
        public override void SetShipments(List<ShipmentEntity> shipments)
        {
            base.SetShipments(shipments);

            using (new ControlUpdateScope())
            {
                // Load them all with the same values
                foreach (ShipmentEntity shipment in shipments)
                {
                    UpsShipmentEntity ups = shipment.Ups;

                    // A stored value of 0 counts as unset and is replaced by the first unmarked
                    // return service; this writes to the shipment entity during load, not just to
                    // the control.
                    ups.ReturnService = (ups.ReturnService == 0
                        ? UpsReturnServiceLookup.FindFirstUnmarkedReturnService()
                        : ups.ReturnService);

                    BindingHelper.ApplyMultiToken(tokenTextBox, ups.ReturnContents);
                    BindingHelper.ApplyMultiValue(serviceType, (UpsReturnServiceType) ups.ReturnService);
                    BindingHelper.ApplyMultiText(returnEmailTextBox, ups.ReturnUndeliverableEmail);
                }
            }
        }

        /// <summary>
        /// Save to the specified shipments
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in GetShipments())
                {
                    UpsShipmentEntity ups = shipment.Ups;

                    // Each setter lambda captures this iteration's ups, so every shipment in the
                    // loop gets the control values.
                    BindingHelper.ReadMultiToken(tokenTextBox, x => ups.ReturnContents = x);
                    BindingHelper.ReadMultiValue(serviceType, x => ups.ReturnService = (int) x);
                    BindingHelper.ReadMultiText(returnEmailTextBox, x => ups.ReturnUndeliverableEmail = x);
                }
            }
        }

        /// <summary>
        /// The type of return service changed
        /// </summary>
        private void OnChangeServiceType(object sender, EventArgs e)
        {
            UpsReturnServiceType? selectedReturnServiceType = null;
            // If the callback is never invoked, the value stays null; null does not equal
            // ElectronicReturnLabel, so the panel is disabled, and the description below becomes
            // empty.
            BindingHelper.ReadMultiValue(serviceType, x => selectedReturnServiceType = (UpsReturnServiceType) x);

            returnEmailPanel.Enabled = (selectedReturnServiceType == UpsReturnServiceType.ElectronicReturnLabel);

            serviceDescriptionLabel.Text = selectedReturnServiceType.HasValue ? UpsShipmentHelper.GetReturnServiceDescription(selectedReturnServiceType.Value) : "";

            OnChanged();
        }
    }
}
