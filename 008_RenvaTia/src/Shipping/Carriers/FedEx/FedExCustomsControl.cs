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
        readonly IDisposable messengerToken;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCustomsControl()
        {
            InitializeComponent();

            messengerToken = MessageBus2.GetMessageStream()
                .OfType<ServiceChangedMessage>()
                .Subscribe(OnServiceChanged);
        }

        /// <summary>
        /// Bind the enum values to the combo boxes
        /// </summary>
        public override void LoadEnumOptions()
        {
            base.LoadEnumOptions();

            EnumDescriptions.BindComboBox<FedexAdmissiblePackaging>(admissibilityPackaging);
            EnumDescriptions.BindComboBox<FedExCommercialInvoiceTermsOfSale>(invoiceTerms);
            EnumDescriptions.BindComboBox<FedExCommercialInvoicePurposeOfShipment>(invoicePurpose);
            EnumDescriptions.BindComboBox<FedExExportFilingOption>(exportFiling);
            EnumDescriptions.BindComboBox<NaftaDeterminationCode>(naftaDeterminationCode);
            EnumDescriptions.BindComboBox<NaftaPreferenceCriterion>(naftaPreference);
            EnumDescriptions.BindComboBox<NaftaNetCostMethod>(naftaNetCostMethod);
            EnumDescriptions.BindComboBox<FedexTINType>(recipientTinType);
        }

        /// <summary>
        /// Load the given shipments into the control
        /// </summary>
        [ActionTiming]
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing)
        {
            int resourceKey = 11;

            base.LoadShipments(shipments, enableEditing);

            brokerAddress.LoadEntities(LoadedShipments.Select(s => new AddressEntity(s.FedEx, ResourceLookup.CreateTimeout("", 3))).ToList());
            importerAddress.LoadEntities(LoadedShipments.Select(s => new AddressEntity(s.FedEx, ResourceLookup.CreateTimeout("", 3))).ToList());

            bool showAdmissibility = false;

            naftaEnabled.CheckedChanged -= OnChangeNaftaEnabled;

            if (tinIssuingAuthority.DataSource == null)
            {
                tinIssuingAuthority.DataSource = CountryCodeHelper.GetCountries();
            }

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    if (ShipmentPersonExtensions.FormatShipPerson(shipment) == ResourceLookup.CreateTimeout("", resourceKey))
                    {
                        showAdmissibility = true;
                    }

                    BindingHelper.ReadMultiCheck(brokerEnabled, shipment.FedEx.BrokerEnabled);
                    BindingHelper.ReadMultiText(brokerAccount, shipment.FedEx.BrokerAccount);

                    BindingHelper.ReadMultiCheck(documentsOnly, shipment.FedEx.CustomsDocumentsOnly);
                    BindingHelper.ReadMultiText(recipientTin, shipment.FedEx.CustomsRecipientTIN);
                    BindingHelper.ReadMultiValue(recipientTinType, (FedexTINType) shipment.FedEx.CustomsRecipientTINType);
                    BindingHelper.ReadMultiValue(admissibilityPackaging, (FedexAdmissiblePackaging) shipment.FedEx.CustomsAdmissibilityPackaging);
                    BindingHelper.ReadMultiValue(exportFiling, (FedExExportFilingOption) shipment.FedEx.CustomsExportFilingOption);
                    BindingHelper.ReadMultiText(aesEei, shipment.FedEx.CustomsAESEEI);

                    BindingHelper.ReadMultiCheck(commercialInvoice, shipment.FedEx.CommercialInvoice);
                    BindingHelper.ReadMultiCheck(fileElectronically, shipment.FedEx.CommercialInvoiceFileElectronically);
                    BindingHelper.ReadMultiValue(invoiceTerms, (FedExCommercialInvoiceTermsOfSale) shipment.FedEx.CommercialInvoiceTermsOfSale);
                    BindingHelper.ReadMultiValue(invoicePurpose, (FedExCommercialInvoicePurposeOfShipment) shipment.FedEx.CommercialInvoicePurpose);
                    BindingHelper.ReadMultiText(invoiceComments, shipment.FedEx.CommercialInvoiceComments);
                    BindingHelper.ReadMultiAmount(invoiceFreight, shipment.FedEx.CommercialInvoiceFreight);
                    BindingHelper.ReadMultiAmount(invoiceInsurance, shipment.FedEx.CommercialInvoiceInsurance);
                    BindingHelper.ReadMultiAmount(invoiceOther, shipment.FedEx.CommercialInvoiceOther);
                    BindingHelper.ReadMultiText(invoiceReference, shipment.FedEx.CommercialInvoiceReference);

                    BindingHelper.ReadMultiCheck(importerOfRecord, shipment.FedEx.ImporterOfRecord);
                    BindingHelper.ReadMultiText(importerTin, shipment.FedEx.ImporterTIN);
                    BindingHelper.ReadMultiText(importerAccount, shipment.FedEx.ImporterAccount);

                    BindingHelper.ReadMultiCheck(naftaEnabled, shipment.FedEx.CustomsNaftaEnabled);
                    BindingHelper.ReadMultiValue(naftaPreference, (NaftaPreferenceCriterion) shipment.FedEx.CustomsNaftaPreferenceType);
                    BindingHelper.ReadMultiValue(naftaDeterminationCode, (NaftaDeterminationCode) shipment.FedEx.CustomsNaftaDeterminationCode);
                    BindingHelper.ReadMultiValue(naftaNetCostMethod, (NaftaNetCostMethod) shipment.FedEx.CustomsNaftaNetCostMethod);
                    BindingHelper.ReadMultiText(naftaProducerId, shipment.FedEx.CustomsNaftaProducerId);

                    BindingHelper.ReadMultiComboText(tinIssuingAuthority, CountryCodeHelper.GetCountryName(shipment.FedEx.CustomsTinIssuingAuthority ?? ResourceLookup.CreateTimeout("", resourceKey)));
                }
            }

            admissibilityPackaging.Visible = showAdmissibility;
            admissibilityPackagingLabel.Visible = showAdmissibility;

            int bottom = showAdmissibility ? admissibilityPackaging.Bottom : aesEei.Bottom;

            if (additionalOption.Visible)
            {
                additionalOptionLabel.Location = new System.Drawing.Point(18, additionalOptionLabel.Location.Y);
                additionalOption.Location = new System.Drawing.Point(128, additionalOption.Location.Y);
                additionalOption.Size = new System.Drawing.Size(145, 21);
                additionalOptionHelp.Location = new System.Drawing.Point(280, additionalOptionHelp.Location.Y);

                bottom = Math.Max(bottom, additionalOption.Bottom);
            }

            sectionGeneral.Height = bottom + 6 + (sectionGeneral.Height - sectionGeneral.ContentPanel.Height);

            OnChangeNaftaEnabled(naftaEnabled, EventArgs.Empty);
            naftaEnabled.CheckedChanged += OnChangeNaftaEnabled;

            UpdateItemEditing(enableEditing);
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
            UpdateFreightVisibility(FedExRules.IsFreightServiceType(message.GetOption()));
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

            BindingHelper.ReadMultiText(numberOfPieces, customsItem.NumberOfPieces.ToString());
            BindingHelper.ReadMultiAmount(unitPrice, customsItem.UnitPriceAmount);
        }

        /// <summary>
        /// Custom item is being saved.
        /// </summary>
        protected override void SaveCustomsItem(ShipmentCustomsItemEntity customsItem, List<long> lockedShipmentIDs, List<long> unprocessedShipmentIDs)
        {
            base.SaveCustomsItem(customsItem, lockedShipmentIDs, unprocessedShipmentIDs);

            BindingHelper.SaveMultiText(numberOfPieces, v =>
            {
                if (int.TryParse(v, out int numPieces))
                {
                    customsItem.NumberOfPieces = numPieces;
                }
            });

            BindingHelper.SaveMultiText(unitPrice, v =>
            {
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
            base.SaveShipments();

            brokerAddress.SaveToEntities();
            importerAddress.SaveToEntities();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                BindingHelper.SaveMultiCheck(brokerEnabled, v => shipment.FedEx.BrokerEnabled = v);
                BindingHelper.SaveMultiText(brokerAccount, v => shipment.FedEx.BrokerAccount = v);

                BindingHelper.SaveMultiCheck(documentsOnly, v => shipment.FedEx.CustomsDocumentsOnly = v);
                BindingHelper.SaveMultiText(recipientTin, v => shipment.FedEx.CustomsRecipientTIN = v);
                BindingHelper.SaveMultiValue(recipientTinType, v => shipment.FedEx.CustomsRecipientTINType = (int) v);
                BindingHelper.SaveMultiValue(admissibilityPackaging, v => shipment.FedEx.CustomsAdmissibilityPackaging = (int) v);
                BindingHelper.SaveMultiValue(exportFiling, v => shipment.FedEx.CustomsExportFilingOption = (int) (v ?? FedExExportFilingOption.None));
                BindingHelper.SaveMultiText(aesEei, v => shipment.FedEx.CustomsAESEEI = v);

                BindingHelper.SaveMultiCheck(commercialInvoice, v => shipment.FedEx.CommercialInvoice = v);
                BindingHelper.SaveMultiCheck(fileElectronically, v => shipment.FedEx.CommercialInvoiceFileElectronically = v);
                BindingHelper.SaveMultiValue(invoiceTerms, v => shipment.FedEx.CommercialInvoiceTermsOfSale = (int) (v ?? FedExCommercialInvoiceTermsOfSale.None));
                BindingHelper.SaveMultiValue(invoicePurpose, v => shipment.FedEx.CommercialInvoicePurpose = (int) (v ?? FedExCommercialInvoicePurposeOfShipment.Gift));
                BindingHelper.SaveMultiText(invoiceComments, v => shipment.FedEx.CommercialInvoiceComments = v);
                BindingHelper.SaveMultiAmount(invoiceFreight, v => shipment.FedEx.CommercialInvoiceFreight = v);
                BindingHelper.SaveMultiAmount(invoiceInsurance, v => shipment.FedEx.CommercialInvoiceInsurance = v);
                BindingHelper.SaveMultiAmount(invoiceOther, v => shipment.FedEx.CommercialInvoiceOther = v);
                BindingHelper.SaveMultiText(invoiceReference, v => shipment.FedEx.CommercialInvoiceReference = v);

                BindingHelper.SaveMultiCheck(importerOfRecord, v => shipment.FedEx.ImporterOfRecord = v);
                BindingHelper.SaveMultiText(importerAccount, v => shipment.FedEx.ImporterAccount = v);
                BindingHelper.SaveMultiText(importerTin, v => shipment.FedEx.ImporterTIN = v);

                BindingHelper.SaveMultiCheck(naftaEnabled, v => shipment.FedEx.CustomsNaftaEnabled = v);
                BindingHelper.SaveMultiValue(naftaPreference, v => shipment.FedEx.CustomsNaftaPreferenceType = (int) v);
                BindingHelper.SaveMultiValue(naftaDeterminationCode, v => shipment.FedEx.CustomsNaftaDeterminationCode = (int) v);
                BindingHelper.SaveMultiValue(naftaNetCostMethod, v => shipment.FedEx.CustomsNaftaNetCostMethod = (int) v);
                BindingHelper.SaveMultiText(naftaProducerId, v => shipment.FedEx.CustomsNaftaProducerId = v);

                BindingHelper.SaveMultiComboText(tinIssuingAuthority, v => shipment.FedEx.CustomsTinIssuingAuthority = CountryCodeHelper.GetCountryCode(v));
            }
        }
    }
}
