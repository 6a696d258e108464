/*
 * Edits the FedEx hold-at-location choice for one or more shipments. LoadShipments copies each
 * shipment's hold flag into the checkbox and its saved hold address into the servicePoint field,
 * then shows that point as text. LoadShipment writes the checkbox back to the shipment: it nulls
 * every hold field when hold is off and copies servicePoint in when a location is set. The choose
 * link opens ServicePointSelectionForm for the first loaded shipment, so LoadShipments must run
 * before the link is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selteza.Shared;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.UI.Controls;
using Label = System.Windows.Forms.Label;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    public class ShipmentSaver : UserControl
    {
        /// <summary>
        /// The hold location being shown and written back. ResetControl replaces it with a new
        /// empty instance, so it is never null.
        /// </summary>
        private ServicePoint servicePoint;
        private IEnumerable<ShipmentEntity> shipments;
        private IContainer components;
        private CheckBox checkboxHoldAtLocation;
        private Label locationLabel;
        private LinkLabel setLocationLink;
        private EnhancedTextBox locationTextBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSaver()
        {
            InitializeComponent();

            servicePoint = new ServicePoint();

            // We start not enabled
            UpdateEnabled(false);
        }

        /// <summary>
        /// Save the settings of the control to the shipment
        /// </summary>
        [ActionTiming]
        public void LoadShipment(ShipmentEntity shipment)
        {
            // This method writes to the entity: the checkbox state reaches
            // FedExHoldAtLocationEnabled through this callback, and the flag is read back on the
            // next line.
            BindingHelper.ReadMultiCheck(checkboxHoldAtLocation, value => shipment.FedEx.FedExHoldAtLocationEnabled = value);
            // With hold off, all twenty hold fields are nulled so no earlier location stays on the
            // shipment.
            if (!shipment.FedEx.FedExHoldAtLocationEnabled)
            {
                shipment.FedEx.HoldLocationType = null;
                shipment.FedEx.HoldTitle = null;
                shipment.FedEx.HoldCompanyName = null;
                shipment.FedEx.HoldStreet1 = null;
                shipment.FedEx.HoldStreet2 = null;
                shipment.FedEx.HoldStreet3 = null;
                shipment.FedEx.HoldCity = null;
                shipment.FedEx.HoldStateOrProvinceCode = null;
                shipment.FedEx.HoldPostalCode = null;
                shipment.FedEx.HoldCountryCode = null;
                shipment.FedEx.HoldUrbanizationCode = null;
                shipment.FedEx.HoldPersonName = null;
                shipment.FedEx.HoldContactId = null;
                shipment.FedEx.HoldEmailAddress = null;
                shipment.FedEx.HoldFaxNumber = null;
                shipment.FedEx.HoldLocationId = null;
                shipment.FedEx.HoldPagerNumber = null;
                shipment.FedEx.HoldPhoneExtension = null;
                shipment.FedEx.HoldPhoneNumber = null;
                shipment.FedEx.HoldResidential = null;
            }

            // Only save the service point if there is one.
            if (shipment.FedEx.FedExHoldAtLocationEnabled && locationTextBox.TextLength > 0 && !String.IsNullOrEmpty(servicePoint.ServicePointId))
            {
                // Reached only when hold is on, the text box shows a location and servicePoint has
                // an id. After ResetControl the id is empty, so the shipment's existing hold
                // fields are left as they are.
                var fexShipment = shipment.FedEx;

                // Only these ten fields come from the service point. The other hold fields keep
                // whatever the shipment already had.
                fexShipment.HoldLocationId = servicePoint.ServicePointId;
                fexShipment.HoldCompanyName = servicePoint.CompanyName;
                fexShipment.HoldPhoneNumber = servicePoint.Phone;
                fexShipment.HoldStreet1 = servicePoint.AddressLine1;
                fexShipment.HoldStreet2 = servicePoint.AddressLine2;
                fexShipment.HoldStreet3 = servicePoint.AddressLine3;
                fexShipment.HoldCity = servicePoint.City;
                fexShipment.HoldStateOrProvinceCode = servicePoint.StateProvince;
                fexShipment.HoldCountryCode = servicePoint.CountryCode;
                fexShipment.HoldPostalCode = servicePoint.PostalCode;
            }
        }

        /// <summary>
        /// Update the controls to reflect the shipment
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments)
        {
            this.shipments = shipments;
            ResetControl();

            // A shipment replaces servicePoint only when its hold flag is on. With several
            // shipments, the text shows the last one that has hold enabled, or nothing if none do.
            foreach (ShipmentEntity shipment in this.shipments)
            {
                FedExShipmentEntity fedexShipment = shipment.FedEx;

                LoadFedExShipment(fedexShipment);

                locationTextBox.Text = GetLocationText();
            }

            // Only allow changing the location when a single shipment is selected
            setLocationLink.Enabled = this.shipments.Count() == 1;
        }

        /// <summary>
        /// Resets the control to defaults
        /// </summary>
        private void ResetControl()
        {
            // A new ServicePoint has no ServicePointId, which keeps LoadShipment from writing a
            // location until one is loaded or chosen.
            servicePoint = new ServicePoint();
            locationTextBox.Clear();
        }

        /// <summary>
        /// Update the control from the given shipment
        /// </summary>
        private void LoadFedExShipment(FedExShipmentEntity fedexShipment)
        {

            BindingHelper.ApplyMultiCheck(checkboxHoldAtLocation, fedexShipment.FedExHoldAtLocationEnabled);

            // Update the service point only when hold at location is enabled
            if (fedexShipment.FedExHoldAtLocationEnabled)
            {
                // HoldLocationId becomes ServicePointId, so a saved location passes LoadShipment's
                // id check and is written back unchanged.
                servicePoint = new ServicePoint()
                {
                    ServicePointId = fedexShipment.HoldLocationId,
                    AddressLine1 = fedexShipment.HoldStreet1,
                    AddressLine2 = fedexShipment.HoldStreet2,
                    AddressLine3 = fedexShipment.HoldStreet3,
                    City = fedexShipment.HoldCity,
                    CountryCode = fedexShipment.HoldCountryCode,
                    PostalCode = fedexShipment.HoldPostalCode,
                    StateProvince = fedexShipment.HoldStateOrProvinceCode,
                    CompanyName = fedexShipment.HoldCompanyName,
                    Phone = fedexShipment.HoldPhoneNumber
                };
            }
        }

        /// <summary>
        /// Gets the location text from the service point
        /// </summary>
        private string GetLocationText()
        {
            // Each part is added only when present: CompanyName "A", AddressLine1 "B", City "C",
            // PostalCode "D" and no state or phone give "A", "B" and "C D" on three lines.
            StringBuilder text = new StringBuilder();

            // Service Point Title
            if (!String.IsNullOrEmpty(servicePoint.CompanyName))
            {
                text.AppendFormat("{0}{1}", servicePoint.CompanyName, Environment.NewLine);
            }

            // Service Point Address
            string address = servicePoint.AddressLine1;
            if (!String.IsNullOrEmpty(servicePoint.AddressLine2))
            {
                address += "\n" + servicePoint.AddressLine2;
            }

            if (!String.IsNullOrEmpty(servicePoint.AddressLine3))
            {
                address += "\n" + servicePoint.AddressLine3;
            }

            // If AddressLine1 is null but AddressLine2 is set, address starts with a line break,
            // because concatenating null yields an empty string.
            if (!String.IsNullOrEmpty(address))
            {
                text.AppendFormat("{0}{1}", address, Environment.NewLine);
            }

            if (!String.IsNullOrEmpty(servicePoint.City))
            {
                text.AppendFormat("{0} ", servicePoint.City);
            }

            if (!String.IsNullOrEmpty(servicePoint.StateProvince))
            {
                text.AppendFormat("{0} ", servicePoint.StateProvince);
            }

            if (!String.IsNullOrEmpty(servicePoint.PostalCode))
            {
                text.AppendFormat("{0}", servicePoint.PostalCode);
            }

            if (!String.IsNullOrEmpty(servicePoint.Phone))
            {
                text.AppendFormat("{0}Phone: {1}", Environment.NewLine, servicePoint.Phone);
            }

            return text.ToString();
        }

        /// <summary>
        /// Shows the Location Selection window
        /// </summary>
        private void OnShowChooseLocation(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The search is made around the first loaded shipment. An empty shipments sequence
                // makes First throw.
                using (ServicePointSelectionForm selectionForm = new ServicePointSelectionForm(shipments.First()))
                {
                    // ShowModal reports OK even when the form closes without a choice, so the null
                    // check is what detects a real selection.
                    if (selectionForm.ShowModal(this) == DialogResult.OK && selectionForm.SelectedServicePoint != null)
                    {
                        servicePoint = selectionForm.SelectedServicePoint;
                        // LoadShipment runs before the text box is refreshed below, so its
                        // TextLength check sees the text from before this choice.
                        LoadShipment(shipments.First());
                    }
                }

                // Refreshed even when nothing was chosen, so the text always matches servicePoint.
                locationTextBox.Text = GetLocationText();
            }
            catch (CarrierException ex)
            {
                // Carrier errors are rewrapped with a message about missing shipper information,
                // and the original becomes the inner exception.
                throw new FedExException("You must first enter in all required Shipper Information on the ShipSense tab to search for Service Points", ex);
            }
        }

        /// <summary>
        /// When the check box for Hold at Location is Checked or Unchecked
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Only a fully checked box enables the location controls. Unchecked and indeterminate
            // both disable them.
            UpdateEnabled(checkboxHoldAtLocation.CheckState == CheckState.Checked);
        }

        /// <summary>
        /// Update the enabled state of the controls
        /// </summary>
        private void UpdateEnabled(bool enable)
        {
            locationTextBox.Enabled = enable;
            locationLabel.Enabled = enable;
            setLocationLink.Enabled = enable;
        }

        /// <summary>
        /// Clean up the component
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the child controls
        /// </summary>
        private void InitializeComponent()
        {
            checkboxHoldAtLocation = new CheckBox();
            locationLabel = new Label();
            setLocationLink = new LinkLabel();
            locationTextBox = new EnhancedTextBox();
            SuspendLayout();

            checkboxHoldAtLocation.AutoSize = true;
            checkboxHoldAtLocation.BackColor = Color.White;
            checkboxHoldAtLocation.Location = new Point(4, 4);
            checkboxHoldAtLocation.Name = "checkboxHoldAtLocation";
            checkboxHoldAtLocation.Size = new Size(178, 17);
            checkboxHoldAtLocation.TabIndex = 0;
            checkboxHoldAtLocation.Text = "Hold at Location";
            checkboxHoldAtLocation.UseVisualStyleBackColor = false;
            checkboxHoldAtLocation.CheckedChanged += new EventHandler(OnCheckedChanged);

            locationLabel.AutoSize = true;
            locationLabel.BackColor = Color.White;
            locationLabel.Enabled = false;
            locationLabel.Location = new Point(25, 36);
            locationLabel.Name = "locationLabel";
            locationLabel.Size = new Size(51, 13);
            locationLabel.TabIndex = 2;
            locationLabel.Text = "Location:";

            setLocationLink.AutoSize = true;
            setLocationLink.BackColor = Color.White;
            setLocationLink.Enabled = false;
            setLocationLink.Location = new Point(115, 5);
            setLocationLink.Name = "setLocationLink";
            setLocationLink.Size = new Size(95, 13);
            setLocationLink.TabIndex = 3;
            setLocationLink.TabStop = true;
            setLocationLink.Text = "Choose location";
            setLocationLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnShowChooseLocation);

            locationTextBox.Enabled = false;
            locationTextBox.Location = new Point(82, 33);
            locationTextBox.Multiline = true;
            locationTextBox.Name = "locationTextBox";
            locationTextBox.ReadOnly = true;
            locationTextBox.Size = new Size(236, 78);
            locationTextBox.TabIndex = 4;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(locationTextBox);
            Controls.Add(setLocationLink);
            Controls.Add(locationLabel);
            Controls.Add(checkboxHoldAtLocation);
            Name = "ShipmentSaver";
            Size = new Size(326, 121);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
