/*
 * Edits UPS customs and commercial-invoice fields for one or more shipments at once, on top of the
 * shared customs controls the RatingPanel base provides. LoadEnumOptions fills the three combo
 * boxes from enums. LoadShipments then pushes each shipment's Ups values into the controls through
 * the BindingHelper multi-value calls, and SaveShipments reads them back through matching setter
 * lambdas. Two check boxes drive the rest of the UI: the customs-only box shows or hides the
 * customs value controls, and the paperless commercial invoice box enables or disables the invoice
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Panel for editing UPS customs data of the shipments being edited
    /// </summary>
    public partial class UpsCustomsPanel : RatingPanel
    {
        #region Initialize

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsCustomsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind the combo boxes to their enum values
        /// </summary>
        public override void LoadEnumOptions()
        {
            base.LoadEnumOptions();

            // These are the same enum types that LoadShipments casts the stored integers to and
            // that SaveShipments casts back to int.
            EnumDescriptions.BindComboBox<TermsOfSale>(invoiceTermsOfSale);
            EnumDescriptions.BindComboBox<CommercialInvoicePurpose2>(invoicePurpose);
            EnumDescriptions.BindComboBox<UpsCustomsRecipientTINType>(customsDocumentType);
        }

        /// <summary>
        /// Load data from the shipments into the control
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool shippingPanel)
        {
            if (shipments == null)
            {
                throw new ArgumentNullException(nameof(shipments));
            }

            // After the base call the loop walks LoadedShipments, not the shipments argument.
            base.LoadShipments(shipments, shippingPanel);

            // Have to disconnect events while loading
            constomsDocumentsOnly.CheckedChanged -= OnChangeShowCustomsDocumentsOnly;

            // Hide the customs panel when any shipment uses a Ground Saver service
            upsCustomsPanel.Visible = !LoadedShipments.Any(s => s.Ups != null && UpsShipmentHelper.IsGroundSaverService((UpsServiceType) s.Ups.Service));

            // The Ground Saver check above skips shipments with no Ups data, but the loop below
            // stops the load with a NullReferenceException on the first such shipment.
            // SaveShipments also reads shipment.Ups without a check.
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    if (shipment.Ups == null)
                    {
                        throw new NullReferenceException();
                    }

                    // Each ApplyMulti call runs once per shipment, so the helper sees every
                    // shipment's value for the same control. The customs-only box's CheckedChanged
                    // handler was detached before this loop, so these calls cannot fire it.
                    BindingHelper.ApplyMultiCheck(constomsDocumentsOnly, shipment.Ups.CustomsDocumentsOnly);
                    BindingHelper.ApplyMultiCheck(paperlessAdditionalDocumentationCheckBox, shipment.Ups.PaperlessAdditionalDocumentation);
                    BindingHelper.ApplyMultiText(invoiceDescription, shipment.Ups.CustomsDescription);
                    BindingHelper.ApplyMultiText(invoiceNumber, shipment.Ups.CustomsRecipientTIN);
                    BindingHelper.ApplyMultiValue(customsDocumentType, (UpsCustomsRecipientTINType) shipment.Ups.CustomsRecipientTINType.Value);
                    BindingHelper.ApplyMultiCheck(paperlessCommercialInvoiceCheckBox, shipment.Ups.CommercialPaperlessInvoice);
                    BindingHelper.ApplyMultiValue(invoiceTermsOfSale, (TermsOfSale) shipment.Ups.CommercialInvoiceTermsOfSale);
                    BindingHelper.ApplyMultiValue(invoicePurpose, (CommercialInvoicePurpose2) shipment.Ups.CommercialInvoicePurpose);
                    BindingHelper.ApplyMultiText(invoiceComments, shipment.Ups.CommercialInvoiceComments);
                    BindingHelper.ApplyMultiAmount(invoiceFreight, shipment.Ups.CommercialInvoiceFreight);
                    BindingHelper.ApplyMultiAmount(invoiceInsurance, shipment.Ups.CommercialInvoiceInsurance);
                    BindingHelper.ApplyMultiAmount(invoiceOther, shipment.Ups.CommercialInvoiceOther);
                }
            }

            // The adjusted layout applies only when the UPS section is shown. For example,
            // invoiceNumber moves from x=95 and 258 wide (right edge 353) to x=130 and 162 wide
            // (right edge 292). Each Y coordinate is kept as it was.
            if (upsCustomsPanel.Visible)
            {
                customsValueLabel.Location = new System.Drawing.Point(85, customsValueLabel.Location.Y);
                customsValue.Location = new System.Drawing.Point(130, customsValue.Location.Y);

                label30.Location = new System.Drawing.Point(33, label30.Location.Y);
                invoiceNumber.Location = new System.Drawing.Point(130, invoiceNumber.Location.Y);
                invoiceNumber.Size = new System.Drawing.Size(162, 21);


                label17.Location = new System.Drawing.Point(67, label17.Location.Y);
                constomsDocumentsOnly.Location = new System.Drawing.Point(131, constomsDocumentsOnly.Location.Y);
                label4.Location = new System.Drawing.Point(70, label4.Location.Y);
                customsDocumentType.Location = new System.Drawing.Point(130, customsDocumentType.Location.Y);
                customsDocumentType.Size = new System.Drawing.Size(162, 21);
                label6.Location = new System.Drawing.Point(58, label6.Location.Y);
                invoiceDescription.Location = new System.Drawing.Point(130, invoiceDescription.Location.Y);
                invoiceDescription.Size = new System.Drawing.Size(162, 21);
            }

            // This runs once by hand because the handler was detached during loading, so the
            // products' visibility matches the loaded check state.
            OnChangeShowCustomsDocumentsOnly(constomsDocumentsOnly, EventArgs.Empty);

            // reconnect events.
            constomsDocumentsOnly.CheckedChanged += new EventHandler(OnChangeShowCustomsDocumentsOnly);
            // This sets the invoice fields' enabled state from the loaded value, even when loading
            // left the check box's state unchanged and no event fired.
            paperlessCommercialInvoiceCheckBox_CheckedChanged(paperlessCommercialInvoiceCheckBox, EventArgs.Empty);
        }

        /// <summary>
        /// Shows/hides the product list
        /// </summary>
        private void OnChangeShowCustomsDocumentsOnly(object sender, EventArgs e)
        {
            // Any state other than Checked shows the products, including Unchecked and
            // Indeterminate.
            SetShowProducts(constomsDocumentsOnly.CheckState != System.Windows.Forms.CheckState.Checked);
        }

        /// <summary>
        /// Show or hide the products.
        /// </summary>
        private void SetShowProducts(bool visible)
        {
            ShowProducts = visible;
        }

        /// <summary>
        /// Show or hide the products' customs value
        /// </summary>
        private bool ShowProducts
        {
            // The property has a setter only. It toggles the base panel's customs value label and
            // input together.
            set
            {
                customsValueLabel.Visible = value;
                customsValue.Visible = value;
            }
        }
        #endregion

        #region Persist

        /// <summary>
        /// Save the values of the controls to all the shipment entities that were loaded in LoadShipments()
        /// </summary>
        public override void SaveShipments()
        {
            // The base values are saved first, and then each loaded shipment's Ups entity is
            // written.
            base.SaveShipments();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // Each lambda captures the current loop shipment. The combo values are cast back
                // to int, matching the enum casts in LoadShipments.
                BindingHelper.ReadMultiCheck(constomsDocumentsOnly, val => shipment.Ups.CustomsDocumentsOnly = val);
                BindingHelper.ReadMultiCheck(paperlessAdditionalDocumentationCheckBox, val => shipment.Ups.PaperlessAdditionalDocumentation = val);
                BindingHelper.ReadMultiText(invoiceDescription, val => shipment.Ups.CustomsDescription = val);
                BindingHelper.ReadMultiText(invoiceNumber, val => shipment.Ups.CustomsRecipientTIN = val);
                BindingHelper.ReadMultiValue(customsDocumentType, val => shipment.Ups.CustomsRecipientTINType = (int) val);
                BindingHelper.ReadMultiCheck(paperlessCommercialInvoiceCheckBox, val => shipment.Ups.CommercialPaperlessInvoice = val);
                BindingHelper.ReadMultiValue(invoiceTermsOfSale, val => shipment.Ups.CommercialInvoiceTermsOfSale = (int) val);
                BindingHelper.ReadMultiValue(invoicePurpose, val => shipment.Ups.CommercialInvoicePurpose = (int) val);
                BindingHelper.ReadMultiText(invoiceComments, val => shipment.Ups.CommercialInvoiceComments = val);
                BindingHelper.ReadMultiAmount(invoiceFreight, val => shipment.Ups.CommercialInvoiceFreight = val);
                BindingHelper.ReadMultiAmount(invoiceInsurance, val => shipment.Ups.CommercialInvoiceInsurance = val);
                BindingHelper.ReadMultiAmount(invoiceOther, val => shipment.Ups.CommercialInvoiceOther = val);
            }
        }

        /// <summary>
        /// Checkbox for commercial invoice changed
        /// </summary>
        private void paperlessCommercialInvoiceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // All seven invoice controls follow Checked rather than CheckState. A WinForms
            // CheckBox reports Checked as true when its state is Indeterminate, so a mixed
            // selection leaves the fields enabled.
            paperlessAdditionalDocumentationCheckBox.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoiceTermsOfSale.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoicePurpose.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoiceComments.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoiceFreight.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoiceInsurance.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
            invoiceOther.Enabled = paperlessCommercialInvoiceCheckBox.Checked;
        }
        #endregion
    }
}
