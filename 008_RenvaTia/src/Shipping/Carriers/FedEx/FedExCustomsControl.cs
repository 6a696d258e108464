/*
 * Edits the FedEx customs settings of one or more shipments in a single panel. LoadShipments
 * copies each loaded shipment's FedEx values into the controls through the
 * BindingHelper.ApplyMulti* calls, and SaveShipments writes them back through the matching
 * ReadMulti* callbacks, once per shipment. A subscription to ServiceChangedMessage and the load
 * itself both drive UpdateFreightVisibility, which shows or hides the NAFTA, invoice and broker
 * sections. The naftaEnabled checkbox turns the NAFTA inputs on and off. The customs item fields
 * (pieces and unit price) are loaded and saved through the base class's per-item overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Customs control for FedEx
    /// </summary>
    public partial class FedExCustomsControl : RatingPanel
    {
        /// <summary>
        /// Handle for the message-bus subscription. Dispose releases it when disposing is true,
        /// which stops ServiceChangedMessage delivery to this control.
        /// </summary>
        readonly IDisposable messengerToken;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCustomsControl()
        {
            // Runs before the subscription, so the section panels that OnServiceChanged toggles
            // exist before any message can arrive.
            InitializeComponent();

            // Filters the shared message stream down to ServiceChangedMessage. Each such message
            // re-evaluates which sections apply to freight.
            messengerToken = MessageBus2.GetMessageStream()
                .OfType<ServiceChangedMessage>()
                .Subscribe(OnServiceChanged);
        }

        /// <summary>
        /// Bind the enum values to the combo boxes
        /// </summary>
        public override void LoadEnumOptions()
        {
            // The base binds its own lists first. The eight calls below fill this control's
            // drop-downs with enum values, which LoadShipments and SaveShipments cast to and from
            // the int fields on shipment.FedEx.
            base.LoadEnumOptions();

            EnumDescriptions.BindComboBox<FedExCustomsAdmissibilityPackagingType>(admissibilityPackaging);
            EnumDescriptions.BindComboBox<FedExCommercialInvoiceTermsOfSale>(invoiceTerms);
            EnumDescriptions.BindComboBox<FedExCommcialInvoicePurpose>(invoicePurpose);
            EnumDescriptions.BindComboBox<FedExCustomsExportFilingOption>(exportFiling);
            EnumDescriptions.BindComboBox<FedExCustomsNaftaDeterminationType>(naftaDeterminationCode);
            EnumDescriptions.BindComboBox<FedExCustomsNaftaPreferenceType>(naftaPreference);
            EnumDescriptions.BindComboBox<FedExCustomsNaftaNetCostMethod>(naftaNetCostMethod);
            EnumDescriptions.BindComboBox<FedExCustomsRecipientTINType>(recipientTinType);
        }

        /// <summary>
        /// Load the given shipments into the control
        /// </summary>
        [ActionTiming]
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing)
        {
            // Argument passed to ResourceLookup.CreateTimeout for both the person comparison and
            // the issuing-authority fallback below.
            int resourceKey = 11;

            // The base call fills LoadedShipments, which every step below reads.
            base.LoadShipments(shipments, enableEditing);

            // Each address editor gets one AddressEntity per loaded shipment, in the same order,
            // each built over that shipment's FedEx record.
            brokerAddress.LoadEntities(LoadedShipments.Select(s => new AddressEntity(s.FedEx, ResourceLookup.CreateTimeout("", 3))).ToList());
            importerAddress.LoadEntities(LoadedShipments.Select(s => new AddressEntity(s.FedEx, ResourceLookup.CreateTimeout("", 3))).ToList());

            bool showAdmissibility = false;

            // Detached so that setting naftaEnabled inside the loop does not toggle the NAFTA
            // inputs once per shipment. The state is applied once after the loop, and the handler
            // is then reattached.
            naftaEnabled.CheckedChanged -= OnChangeNaftaEnabled;

            // The country list is built only on the first load; later loads reuse the same data
            // source.
            if (tinIssuingAuthority.DataSource == null)
            {
                tinIssuingAuthority.DataSource = CountryCodeHelper.Countries.ToList();
            }

            // Every per-shipment binding call runs inside this one scope, which is disposed after
            // the loop ends.
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    // If any one shipment's formatted ship person equals the looked-up value, the
                    // admissibility controls are shown. A later shipment cannot turn this back
                    // off.
                    if (ShipmentPersonExtensions.FormatShipPerson(shipment) == ResourceLookup.CreateTimeout("", resourceKey))
                    {
                        showAdmissibility = true;
                    }

                    // Each ApplyMulti* call is made once per shipment on the same control, so
                    // BindingHelper receives every shipment's value for that field in turn.
                    BindingHelper.ApplyMultiCheck(brokerEnabled, shipment.FedEx.BrokerEnabled);
                    BindingHelper.ApplyMultiText(brokerAccount, shipment.FedEx.BrokerAccount);

                    BindingHelper.ApplyMultiCheck(documentsOnly, shipment.FedEx.CustomsDocumentsOnly);
                    BindingHelper.ApplyMultiText(recipientTin, shipment.FedEx.CustomsRecipientTIN);
                    // Stored ints are cast to the enum type so they match the enum items bound to
                    // the list in LoadEnumOptions.
                    BindingHelper.ApplyMultiValue(recipientTinType, (FedExCustomsRecipientTINType) shipment.FedEx.CustomsRecipientTINType);
                    BindingHelper.ApplyMultiValue(admissibilityPackaging, (FedExCustomsAdmissibilityPackagingType) shipment.FedEx.CustomsAdmissibilityPackaging);
                    BindingHelper.ApplyMultiValue(exportFiling, (FedExCustomsExportFilingOption) shipment.FedEx.CustomsExportFilingOption);
                    BindingHelper.ApplyMultiText(aesEei, shipment.FedEx.CustomsAESEEI);

                    BindingHelper.ApplyMultiCheck(commercialInvoice, shipment.FedEx.CommercialInvoice);
                    BindingHelper.ApplyMultiCheck(fileElectronically, shipment.FedEx.CommercialInvoiceFileElectronically);
                    BindingHelper.ApplyMultiValue(invoiceTerms, (FedExCommercialInvoiceTermsOfSale) shipment.FedEx.CommercialInvoiceTermsOfSale);
                    BindingHelper.ApplyMultiValue(invoicePurpose, (FedExCommcialInvoicePurpose) shipment.FedEx.CommercialInvoicePurpose);
                    BindingHelper.ApplyMultiText(invoiceComments, shipment.FedEx.CommercialInvoiceComments);
                    BindingHelper.ApplyMultiAmount(invoiceFreight, shipment.FedEx.CommercialInvoiceFreight);
                    BindingHelper.ApplyMultiAmount(invoiceInsurance, shipment.FedEx.CommercialInvoiceInsurance);
                    BindingHelper.ApplyMultiAmount(invoiceOther, shipment.FedEx.CommercialInvoiceOther);
                    BindingHelper.ApplyMultiText(invoiceReference, shipment.FedEx.CommercialInvoiceReference);

                    BindingHelper.ApplyMultiCheck(importerOfRecord, shipment.FedEx.ImporterOfRecord);
                    BindingHelper.ApplyMultiText(importerTin, shipment.FedEx.ImporterTIN);
                    BindingHelper.ApplyMultiText(importerAccount, shipment.FedEx.ImporterAccount);

                    BindingHelper.ApplyMultiCheck(naftaEnabled, shipment.FedEx.CustomsNaftaEnabled);
                    BindingHelper.ApplyMultiValue(naftaPreference, (FedExCustomsNaftaPreferenceType) shipment.FedEx.CustomsNaftaPreferenceType);
                    BindingHelper.ApplyMultiValue(naftaDeterminationCode, (FedExCustomsNaftaDeterminationType) shipment.FedEx.CustomsNaftaDeterminationCode);
                    BindingHelper.ApplyMultiValue(naftaNetCostMethod, (FedExCustomsNaftaNetCostMethod) shipment.FedEx.CustomsNaftaNetCostMethod);
                    BindingHelper.ApplyMultiText(naftaProducerId, shipment.FedEx.CustomsNaftaProducerId);

                    // A null authority code is replaced by the looked-up value before it is
                    // converted to a country name, because the list holds names from
                    // CountryCodeHelper.Countries.
                    BindingHelper.ApplyMultiValue(tinIssuingAuthority, CountryCodeHelper.GetCountryName(shipment.FedEx.CustomsTinIssuingAuthority ?? ResourceLookup.CreateTimeout("", resourceKey)));
                }
            }

            admissibilityPackaging.Visible = showAdmissibility;
            admissibilityPackagingLabel.Visible = showAdmissibility;

            // The lowest visible general-section input: the admissibility list when it is shown,
            // otherwise aesEei.
            int bottom = showAdmissibility ? admissibilityPackaging.Bottom : aesEei.Bottom;

            // Moves the optional row into the same column as the other general inputs (x 128,
            // width 145) and keeps each control's current Y.
            if (additionalOption.Visible)
            {
                additionalOptionLabel.Location = new System.Drawing.Point(18, additionalOptionLabel.Location.Y);
                additionalOption.Location = new System.Drawing.Point(128, additionalOption.Location.Y);
                additionalOption.Size = new System.Drawing.Size(145, 21);
                additionalOptionHelp.Location = new System.Drawing.Point(280, additionalOptionHelp.Location.Y);

                // Keeps whichever bottom edge is lower, so the section never clips the optional
                // row.
                bottom = Math.Max(bottom, additionalOption.Bottom);
            }

            // Height is the content bottom plus 6 pixels of padding plus the section's own chrome.
            // Example: bottom 159, section height 192 and content height 168 give 159 + 6 + 24 =
            // 189.
            sectionGeneral.Height = bottom + 6 + (sectionGeneral.Height - sectionGeneral.ContentPanel.Height);

            // Called by hand because the handler was detached while the checkbox was being set.
            // This brings the NAFTA inputs in line with the loaded value.
            OnChangeNaftaEnabled(naftaEnabled, EventArgs.Empty);
            naftaEnabled.CheckedChanged += OnChangeNaftaEnabled;

            UpdateItemEditing(enableEditing);
            // Freight-only sections are hidden only when every shipment uses a freight service.
            // All is true for an empty sequence, so an empty selection hides them too.
            UpdateFreightVisibility(shipments.All(s => FedExRules.IsFreightServiceType((FedExServiceType) s.FedEx.Service)));
        }

        /// <summary>
        /// Enable or disable editing of the customs item values
        /// </summary>
        private void UpdateItemEditing(bool enableEditing)
        {
            numberOfPieces.Enabled = enableEditing;
            unitPrice.Enabled = enableEditing;
        }

        /// <summary>
        /// The selected service has changed
        /// </summary>
        private void OnServiceChanged(ServiceChangedMessage message)
        {
            // Uses the service carried by the message. A later change therefore overrides the
            // visibility that was set at load.
            UpdateFreightVisibility(FedExRules.IsFreightServiceType(message.GetOption));
        }

        /// <summary>
        /// Hide the sections that do not apply to freight services
        /// </summary>
        private void UpdateFreightVisibility(bool isFreight)
        {
            sectionNafta.Visible = !isFreight;
            sectionInvoice.Visible = !isFreight;
            sectionBroker.Visible = !isFreight;
        }

        /// <summary>
        /// Custom item is being loaded.
        /// </summary>
        protected override void LoadCustomsItem(ShipmentCustomsItemEntity customsItem)
        {
            base.LoadCustomsItem(customsItem);

            // The piece count is shown as text. SaveCustomsItem parses it back.
            BindingHelper.ApplyMultiText(numberOfPieces, customsItem.NumberOfPieces.ToString());
            BindingHelper.ApplyMultiAmount(unitPrice, customsItem.UnitPriceAmount);
        }

        /// <summary>
        /// Custom item is being saved.
        /// </summary>
        protected override void SaveCustomsItem(ShipmentCustomsItemEntity customsItem, List<long> lockedShipmentIDs, List<long> unprocessedShipmentIDs)
        {
            base.SaveCustomsItem(customsItem, lockedShipmentIDs, unprocessedShipmentIDs);

            // Text that does not parse as an int leaves NumberOfPieces at its previous value.
            BindingHelper.ReadMultiText(numberOfPieces, v =>
            {
                if (int.TryParse(v, out int numPieces))
                {
                    customsItem.NumberOfPieces = numPieces;
                }
            });

            BindingHelper.ReadMultiText(unitPrice, v =>
            {
                // NumberStyles.Any with a null provider parses with the current culture and
                // accepts symbols and group separators, so "1,234.50" gives 1234.50 under an en-US
                // culture. A failed parse leaves UnitPriceAmount unchanged.
                if (decimal.TryParse(v, System.Globalization.NumberStyles.Any, null, out decimal unitPriceAmount))
                {
                    customsItem.UnitPriceAmount = unitPriceAmount;
                }
            });
        }

        /// <summary>
        /// The NAFTA enabled state has changed
        /// </summary>
        private void OnChangeNaftaEnabled(object sender, EventArgs e)
        {
            // Shared by the CheckedChanged event and the explicit call at the end of
            // LoadShipments.
            UpdateNaftaEnabled(naftaEnabled.Checked);
        }

        /// <summary>
        /// Enable or disable the NAFTA controls
        /// </summary>
        private void UpdateNaftaEnabled(bool isEnabled)
        {
            naftaNetCostMethod.Enabled = isEnabled;
            naftaPreference.Enabled = isEnabled;
            naftaDeterminationCode.Enabled = isEnabled;
            naftaProducerId.Enabled = isEnabled;
        }

        /// <summary>
        /// Save the UI content to the loaded shipments
        /// </summary>
        [ResultCache]
        [ActionTiming]
        public override void SaveShipments()
        {
            // The base save runs first. Both address editors then write to their entities before
            // the per-shipment loop.
            base.SaveShipments();

            brokerAddress.SaveToEntity();
            importerAddress.SaveToEntity();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // Each ReadMulti* call passes a setter that BindingHelper invokes for the current
                // shipment. The lambdas capture the loop variable for that iteration.
                BindingHelper.ReadMultiCheck(brokerEnabled, v => shipment.FedEx.BrokerEnabled = v);
                BindingHelper.ReadMultiText(brokerAccount, v => shipment.FedEx.BrokerAccount = v);

                BindingHelper.ReadMultiCheck(documentsOnly, v => shipment.FedEx.CustomsDocumentsOnly = v);
                BindingHelper.ReadMultiText(recipientTin, v => shipment.FedEx.CustomsRecipientTIN = v);
                BindingHelper.ReadMultiValue(recipientTinType, v => shipment.FedEx.CustomsRecipientTINType = (int) v);
                BindingHelper.ReadMultiValue(admissibilityPackaging, v => shipment.FedEx.CustomsAdmissibilityPackaging = (int) v);
                // A null selection is stored as None here. invoiceTerms falls back to None and
                // invoicePurpose to Gift.
                BindingHelper.ReadMultiValue(exportFiling, v => shipment.FedEx.CustomsExportFilingOption = (int) (v ?? FedExCustomsExportFilingOption.None));
                BindingHelper.ReadMultiText(aesEei, v => shipment.FedEx.CustomsAESEEI = v);

                BindingHelper.ReadMultiCheck(commercialInvoice, v => shipment.FedEx.CommercialInvoice = v);
                BindingHelper.ReadMultiCheck(fileElectronically, v => shipment.FedEx.CommercialInvoiceFileElectronically = v);
                BindingHelper.ReadMultiValue(invoiceTerms, v => shipment.FedEx.CommercialInvoiceTermsOfSale = (int) (v ?? FedExCommercialInvoiceTermsOfSale.None));
                BindingHelper.ReadMultiValue(invoicePurpose, v => shipment.FedEx.CommercialInvoicePurpose = (int) (v ?? FedExCommcialInvoicePurpose.Gift));
                BindingHelper.ReadMultiText(invoiceComments, v => shipment.FedEx.CommercialInvoiceComments = v);
                BindingHelper.ReadMultiAmount(invoiceFreight, v => shipment.FedEx.CommercialInvoiceFreight = v);
                BindingHelper.ReadMultiAmount(invoiceInsurance, v => shipment.FedEx.CommercialInvoiceInsurance = v);
                BindingHelper.ReadMultiAmount(invoiceOther, v => shipment.FedEx.CommercialInvoiceOther = v);
                BindingHelper.ReadMultiText(invoiceReference, v => shipment.FedEx.CommercialInvoiceReference = v);

                BindingHelper.ReadMultiCheck(importerOfRecord, v => shipment.FedEx.ImporterOfRecord = v);
                BindingHelper.ReadMultiText(importerAccount, v => shipment.FedEx.ImporterAccount = v);
                BindingHelper.ReadMultiText(importerTin, v => shipment.FedEx.ImporterTIN = v);

                BindingHelper.ReadMultiCheck(naftaEnabled, v => shipment.FedEx.CustomsNaftaEnabled = v);
                BindingHelper.ReadMultiValue(naftaPreference, v => shipment.FedEx.CustomsNaftaPreferenceType = (int) v);
                BindingHelper.ReadMultiValue(naftaDeterminationCode, v => shipment.FedEx.CustomsNaftaDeterminationCode = (int) v);
                BindingHelper.ReadMultiValue(naftaNetCostMethod, v => shipment.FedEx.CustomsNaftaNetCostMethod = (int) v);
                BindingHelper.ReadMultiText(naftaProducerId, v => shipment.FedEx.CustomsNaftaProducerId = v);

                // The selected country name is converted back to a code before it is stored on
                // each shipment.
                BindingHelper.WhenSingleText(tinIssuingAuthority, v => shipment.FedEx.CustomsTinIssuingAuthority = CountryCodeHelper.GetCountryCode(v));
            }
        }
    }
}
