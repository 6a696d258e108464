/*
 * Presents and edits a FedEx shipping profile, working from the profile entity and its attached
 * FedEx entity. The constructor builds the controls and fills the package-count list. LoadProfile
 * fills every choice list, binds each stored field to an override checkbox and an editor, turns
 * the stored e-mail notification numbers into groups of four checkboxes, links dependent controls,
 * and only then hooks the package-count events. SaveToProfile runs the base save, turns each
 * checkbox group back into a number and saves each visible package editor. CleanupPackages drops
 * packages that were added and never saved, and restores packages that were marked deleted, so
 * LoadProfile must have given the control a profile before either of those is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Provides the user interface for editing a FedEx shipping profile
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.FedEx)]
    public partial class FedExProfileControl : CarrierProfileBase
    {
        private IContainer components;
        private KryptonBorderEdge accountBorderEdge;
        private Label serviceLabel;
        private Label packagingLabel;
        private ShipmentTypeComboBox packageTypeComboBox;
        private ShipmentTypeComboBox serviceCategoryComboBox;
        private CheckBox packagingCheckBox;
        private CheckBox serviceCheckBox;
        private TabControl serviceTabControl;
        private TabPage accountTab;
        private TabPage optionsTabPage;
        private ShipmentTypeComboBox packageComboBox;
        private Label packagesLabel;
        protected GroupBox accountGroupBox;
        protected CheckBox packagesCheckBox;
        private Label accountLabel;
        private ShipmentTypeComboBox accountComboBox;
        private CheckBox accountCheckBox;
        private GroupBox accountGroupBox2;
        private KryptonBorderEdge originBorderEdge;
        private Label originLabel;
        private ShipmentTypeComboBox originComboBox;
        private CheckBox originCheckBox;
        private GroupBox residentialGroupBox;
        private Panel packagesPanel;
        private GroupBox serviceGroupBox;
        private CheckBox payorDutiesCheckBox;
        private CheckBox serviceOptionsCheckBox;
        private KryptonBorderEdge signatureBorderEdge;
        private CheckBox payorTransportAccountCheckBox;
        private CheckBox payorTransportTypeCheckBox;
        private ShipmentTypeComboBox payorTransportTypeComboBox;
        private Label payorTransportTypeLabel;
        private TokenTextBox payorTransportAccountTokens;
        private Label payorTransportAccountLabel;
        private EnhancedTextBox payorDutiesAccountBox;
        private Label payorDutiesAccountLabel;
        private ShipmentTypeComboBox referenceComboBox;
        private Label referenceLabel;
        private CheckBox saturdayDeliveryCheckBox;
        private Label saturdayDeliveryLabel;
        private CheckBox saturdayDeliveryOptionCheckBox;
        private CheckBox adultSignatureCheckBox;
        private CheckBox referenceCustomerCheckBox;
        private CheckBox signatureCheckBox;
        private TokenTextBox referenceCustomerTokens;
        private Label referenceCustomerLabel;
        private ShipmentTypeComboBox hazmatComboBox;
        private Label signatureLabel;
        private GroupBox referenceGroupBox;
        private CheckBox emailNotifyCheckBox;
        private TokenTextBox referencePOTokens;
        private Label referencePOLabel;
        private CheckBox referenceInvoiceCheckBox;
        private TokenTextBox referenceInvoiceTokens;
        private Label referenceInvoiceLabel;
        private KryptonBorderEdge referenceBorderEdge;
        private GroupBox smartPostGroupBox;
        private CheckBox emailMessageCheckBox;
        private CheckBox emailOtherCheckBox;
        private KryptonBorderEdge emailSenderBorderEdge;
        private CheckBox emailRecipientCheckBox;
        private CheckBox emailSenderCheckBox;
        private EnhancedTextBox emailMessageBox;
        private Label emailMessageLabel;
        private KryptonBorderEdge emailRecipientBorderEdge;
        private CheckBox emailOtherNotifyCheckBox;
        private CheckBox emailOtherOptionCheckBox;
        private CheckBox emailOtherSecondCheckBox;
        private CheckBox emailRecipientOptionCheckBox;
        private CheckBox emailRecipientSecondCheckBox;
        private CheckBox emailRecipientThirdCheckBox;
        private EnhancedTextBox emailOtherAddressBox;
        private KryptonBorderEdge emailOtherBorderEdge;
        private Label emailOtherAddressLabel;
        private Label emailRecipientLabel;
        private Label emailSenderLabel;
        private CheckBox emailSenderOptionCheckBox;
        private CheckBox emailSenderSecondCheckBox;
        private CheckBox emailSenderThirdCheckBox;
        private Label noticeLabel1;
        private Label noticeLabel2;
        private Label noticeLabel3;
        private Label noticeLabel4;
        private Label noticeLabel5;
        private PictureBox noticePictureBox;
        private GroupBox originResidentialGroupBox;
        private KryptonBorderEdge residentialBorderEdge;
        private Label residentialLabel;
        private ShipmentTypeComboBox residentialComboBox;
        private CheckBox residentialCheckBox;
        private ComboBox originCountryComboBox;
        private Label originCountryLabel;
        private Label LinkDependentControls;
        private KryptonBorderEdge originCountryBorderEdge;
        private FieldLengthProvider profileHelper;
        private GroupBox insuranceGroupBox;
        private CheckBox smartPostManifestCheckBox;
        private CheckBox smartPostConfirmationCheckBox;
        private KryptonBorderEdge smartPostBorderEdge;
        private CheckBox smartPostEndorsementCheckBox;
        private CheckBox smartPostEndorsementOtherCheckBox;
        private TokenTextBox smartPostManifestTokens;
        private Label smartPostManifestLabel;
        private CheckBox smartPostConfirmationOptionCheckBox;
        private ShipmentTypeComboBox smartPostEndorsementComboBox;
        private ShipmentTypeComboBox smartPostConfirmComboBox;
        private Label smartPostEndorsementLabel;
        private Label smartPostConfirmLabel;
        private Label smartPostConfirmationLabel;
        private CheckBox smartPostHubCheckBox;
        private ShipmentTypeComboBox smartPostHubComboBox;
        private Label smartPostHubLabel;
        private GroupBox dutiesGroupBox;
        private CheckBox insuranceCheckBox;
        private InsuranceOptionsControl insuranceOptionsControl;
        private CheckBox emailBrokerCheckBox;
        private CheckBox emailBrokerOptionCheckBox;
        private CheckBox emailBrokerSecondCheckBox;
        private CheckBox emailBrokerThirdCheckBox;
        private Label emailBrokerLabel;
        private Label dropoffLabel;
        private ShipmentTypeComboBox apiServiceComboBox;
        private CheckBox dropoffCheckBox;
        private Label originResidentialLabel;
        private ShipmentTypeComboBox originResidentialComboBox;
        private CheckBox originResidentialCheckBox;
        private GroupBox rmaGroupBox;
        private EnhancedTextBox rmaReasonBox;
        private Label rmaReasonLabel;
        private CheckBox rmaReasonCheckBox;
        private CheckBox rmaNumberCheckBox;
        private KryptonBorderEdge rmaBorderEdge;
        private CheckBox returnTypeCheckBox;
        private CheckBox returnShipmentCheckBox;
        private CheckBox residentialCheckBox2;
        private ShipmentTypeComboBox returnTypeComboBox;
        private Label returnTypeLabel;
        private EnhancedTextBox rmaNumberBox;
        private Label rmaNumberLabel;
        private CheckBox returnSaturdayPickupOptionCheckBox;
        private CheckBox returnSaturdayPickupCheckBox;
        private TokenTextBox shipmentIntegrityTokens;
        private Label shipmentIntegrityLabel;
        private CheckBox shipmentIntegrityCheckBox;
        private KryptonBorderEdge thirdPartyBorderEdge;
        private KryptonBorderEdge returnsBorderEdge;
        private GroupBox returnsGroupBox;
        private ServiceEditorControl thermalLanguageSelector;
        private CheckBox requestedLabelFormatCheckBox;
        private KryptonBorderEdge requestedLabelBorderEdge;
        private Label returnsClearanceLabel;
        private CheckBox returnsClearanceOptionCheckBox;
        private CheckBox returnsClearanceCheckBox;
        private GroupBox thirdPartyGroupBox;
        private Label referenceFimsLabel;
        private TokenTextBox referenceFimsTokens;
        private CheckBox referenceFimsCheckBox;
        private KryptonBorderEdge referenceFimsBorderEdge;
        private Label thirdPartyConsigneeLabel;
        private CheckBox thirdPartyConsigneeOptionCheckBox;
        private CheckBox thirdPartyConsigneeCheckBox;
        private CheckBox emailBrokerFourthCheckBox;
        private CheckBox emailOtherFourthCheckBox;
        private CheckBox emailRecipientFourthCheckBox;
        private CheckBox emailSenderFourthCheckBox;
        private Label thirdPartyNoticeLabel;
        private CheckBox businessCheckBox;
        private CheckBox returnProfileCheckBox;
        private ShipmentTypeComboBox profileComboBox;
        private Label returnProfileLabel;
        private Label applyReturnProfileLabel;
        private PictureBox applyReturnProfilePictureBox;
        private CheckBox includeReturnOptionCheckBox;
        private CheckBox applyReturnProfileCheckBox;
        private TabPage customsTab;
        private GroupBox customsGroupBox;
        private GroupBox commercialInvoiceGroupBox;
        private CheckBox createCommercialInvoiceOptionCheckBox;
        private CheckBox fileElectronicallyCheckBox;
        private CheckBox customsRecipientTinCheckBox;
        private Label customsRecipientTinLabel;
        private EnhancedTextBox customsRecipientTinBox;
        private CheckBox customsRecipientTinTypeCheckBox;
        private Label customsRecipientTinTypeLabel;
        private ShipmentTypeComboBox customsRecipientTinTypeComboBox;
        private KryptonBorderEdge customsBorderEdge;
        private CheckBox createCommercialInvoiceCheckBox;
        private CheckBox fileElectronicallyOptionCheckBox;
        private KryptonBorderEdge fileElectronicallyBorderEdge;
        private Panel customsPanel;
        private TokenTextBox payorPostalTokens;
        private Label payorPostalLabel;
        private CheckBox payorPostalCheckBox;
        private EnhancedTextBox payorCountryBox;
        private Label payorCountryLabel;
        private CheckBox payorCountryCheckBox;
        private Label deliveredDutyPaidLabel;
        private CheckBox deliveredDutyPaidOptionCheckBox;
        private CheckBox deliveredDutyPaidCheckBox;
        private CheckBox customsIssuingAuthorityCheckBox;
        private Label customsIssuingAuthorityLabel;
        private ShipmentTypeComboBox customsIssuingAuthorityComboBox;
        private GroupBox issuingAuthorityGroupBox;
        private ShipmentTypeComboBox movementIndicatorComboBox;
        private Label movementIndicatorLabel;
        private CheckBox movementIndicatorCheckBox;
        private KryptonBorderEdge movementIndicatorBorderEdge;

        private BindingList<KeyValuePair<long, string>> accountChoices = new BindingList<KeyValuePair<long, string>>();
        private BindingSource accountChoiceSource = new BindingSource();

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExProfileControl()
        {
            // InitializeComponent creates every control field, so it has to run before the tab
            // preparation and list filling below touch any of them.
            InitializeComponent();

            PrepareTabPage(accountTab);
            PrepareTabPage(optionsTabPage);

            // Initialize the package count list to be for 1 to 25 packages.
            packageComboBox.Items.Clear();
            // The package-count combo holds the counts 1 through 25 in order, so the item at index
            // i is the count i + 1. LoadProfile depends on this when it selects index Count - 1: a
            // profile with 3 packages selects index 2, which shows 3.
            for (int i = 1; i <= 25; i++)
            {
                packageComboBox.Items.Add(i);
            }

            // The thermal language selector is given a one-element array as its supported list
            // before any profile is loaded.
            thermalLanguageSelector.SetSupportedLanguages(new ThermalLanguage[1]);
        }

        /// <summary>
        /// Load the given profile data into the control
        /// </summary>
        [NDependIgnoreLongMethod]
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            // Base loading runs first, and all of the FedEx-specific setup follows it.
            base.LoadProfile(profile);

            // Fields shared by all carriers are bound against profile below, and FedEx-only fields
            // are bound against this FedEx entity.
            FedExProfileEntity fedex = profile.FedEx;

            // These calls fill the account, shipment-type, service, package-type, API service,
            // special-service and hazmat lists ahead of the BindControl calls. This way each list
            // already holds its choices when the stored value is bound to it.
            LoadAccounts();
            LoadShipmentTypes();
            BindServiceCategories();
            RefreshPackageTypes();
            BindApiServiceTypes();
            BindSpecialServices();
            BindHazmatTypes();

            EnumDescriptions.BindComboBox<FedExOriginResidentialDetermination>(residentialComboBox);
            // The origin residential combo lists the same enum as the residential combo, but
            // leaves out FromAddressValidation. That option can still be picked for the
            // destination, but not for the origin.
            EnumDescriptions.BindComboBox<FedExOriginResidentialDetermination>(originResidentialComboBox, type => type != FedExOriginResidentialDetermination.FromAddressValidation);
            EnumDescriptions.BindComboBox<FedExSmartPostEndorsement>(smartPostEndorsementComboBox);
            EnumDescriptions.BindComboBox<FedExReturnType>(returnTypeComboBox);
            EnumDescriptions.BindComboBox<FedExCustomsRecipientTINType>(customsRecipientTinTypeComboBox);
            FedExRules.PopulateSmartPostHubComboBox(smartPostHubComboBox);
            customsIssuingAuthorityComboBox.DisplayMember = "";
            customsIssuingAuthorityComboBox.ValueMember = "";
            // Each country code from CountryCodeHelper.Countries becomes a key/value pair whose
            // key and value are both the code. Whatever member the combo shows, it shows the code,
            // and the bound value is the same code.
            customsIssuingAuthorityComboBox.DataSource = CountryCodeHelper.Countries
                .Select(country => new KeyValuePair<string, string>(country, country))
                .ToList();

            // The insurance control's wording is changed only when the FedEx insurance provider in
            // the shipping settings equals the RenvaTia provider. With any other provider the
            // control keeps its designer text.
            if (ShippingSettingsManager.Fetch().FedExInsuranceProvider == (int) InsuranceProvider.RenvaTia)
            {
                insuranceOptionsControl.SetCheckBoxText("");
                insuranceOptionsControl.SetDescription("");
            }

            // Each BindControl call passes the entity that owns the field, then the field, then
            // the override checkbox, then the editing control, and in most cases a label as the
            // last argument. Account, residential, service, packaging and other FedEx values go to
            // the FedEx entity, while OriginID goes to the shared profile.
            BindControl(fedex, FedExProfileFields.FedExAccountID, accountCheckBox, accountComboBox, accountLabel);
            BindControl(profile, ShippingProfileFields.OriginID, originCheckBox, originComboBox, originLabel);
            BindControl(fedex, FedExProfileFields.ResidentialDetermination, residentialCheckBox, residentialComboBox, residentialLabel);
            BindControl(fedex, FedExProfileFields.OriginResidentialDetermination, originResidentialCheckBox, originResidentialComboBox, originResidentialLabel);
            BindControl(fedex, FedExProfileFields.Service, serviceCheckBox, serviceCategoryComboBox, serviceLabel);
            BindControl(fedex, FedExProfileFields.PackagingType, packagingCheckBox, packageTypeComboBox, packagingLabel);
            BindControl(fedex, FedExProfileFields.NonStandardContainer, packagingCheckBox, adultSignatureCheckBox);
            BindControl(fedex, FedExProfileFields.DropoffType, dropoffCheckBox, apiServiceComboBox, dropoffLabel);
            BindControl(fedex, FedExProfileFields.Signature, signatureCheckBox, hazmatComboBox, signatureLabel);
            BindControl(fedex, FedExProfileFields.ReferenceFIMS, referenceFimsCheckBox, referenceFimsTokens, referenceFimsLabel);
            BindControl(fedex, FedExProfileFields.ReferenceCustomer, referenceCustomerCheckBox, referenceCustomerTokens, referenceCustomerLabel);
            BindControl(fedex, FedExProfileFields.ReferenceInvoice, referenceInvoiceCheckBox, referenceInvoiceTokens, referenceInvoiceLabel);
            BindControl(fedex, FedExProfileFields.ReferencePO, emailNotifyCheckBox, referencePOTokens, referencePOLabel);
            BindControl(fedex, FedExProfileFields.ReferenceShipmentIntegrity, shipmentIntegrityCheckBox, shipmentIntegrityTokens, shipmentIntegrityLabel);
            BindControl(fedex, FedExProfileFields.SmartPostHubID, smartPostHubCheckBox, smartPostHubComboBox, smartPostHubLabel);
            BindControl(fedex, FedExProfileFields.SmartPostEndorsement, smartPostEndorsementCheckBox, smartPostEndorsementComboBox, smartPostEndorsementLabel);
            BindControl(fedex, FedExProfileFields.SmartPostConfirmation, smartPostConfirmationCheckBox, smartPostConfirmationOptionCheckBox, smartPostConfirmationLabel);
            BindControl(fedex, FedExProfileFields.SmartPostCustomerManifest, smartPostManifestCheckBox, smartPostManifestTokens, smartPostManifestLabel);
            BindControl(fedex, FedExProfileFields.PayorTransportType, payorTransportTypeCheckBox, payorTransportTypeComboBox, payorTransportTypeLabel);
            BindControl(fedex, FedExProfileFields.PayorTransportAccount, payorTransportAccountCheckBox, payorTransportAccountTokens, payorTransportAccountLabel);
            BindControl(fedex, FedExProfileFields.PayorDutiesAccount, payorDutiesCheckBox, payorDutiesAccountBox, payorDutiesAccountLabel);
            BindControl(fedex, FedExProfileFields.PayorCountryCode, payorCountryCheckBox, payorCountryBox, payorCountryLabel);
            BindControl(fedex, FedExProfileFields.PayorPostalCode, payorPostalCheckBox, payorPostalTokens, payorPostalLabel);
            BindControl(fedex, FedExProfileFields.DeliveredDutyPaid, deliveredDutyPaidCheckBox, deliveredDutyPaidOptionCheckBox, deliveredDutyPaidLabel);
            // ReturnShipment belongs to the shared profile rather than the FedEx entity. It is
            // bound again with the same controls once the return profile list has been loaded
            // further down.
            BindControl(profile, ShippingProfileFields.ReturnShipment, returnShipmentCheckBox, residentialCheckBox2);
            BindControl(fedex, FedExProfileFields.ReturnType, returnTypeCheckBox, returnTypeComboBox, returnTypeLabel);
            BindControl(fedex, FedExProfileFields.RmaNumber, rmaNumberCheckBox, rmaNumberBox, rmaNumberLabel);
            BindControl(fedex, FedExProfileFields.RmaReason, rmaReasonCheckBox, rmaReasonBox, rmaReasonLabel);
            BindControl(fedex, FedExProfileFields.ReturnSaturdayPickup, returnSaturdayPickupCheckBox, returnSaturdayPickupOptionCheckBox);
            BindControl(fedex, FedExProfileFields.SaturdayDelivery, saturdayDeliveryOptionCheckBox, saturdayDeliveryCheckBox, saturdayDeliveryLabel);
            BindControl(fedex, FedExProfileFields.ReturnsClearance, returnsClearanceCheckBox, returnsClearanceOptionCheckBox, returnsClearanceLabel);
            BindControl(fedex, FedExProfileFields.ThirdPartyConsignee, thirdPartyConsigneeCheckBox, thirdPartyConsigneeOptionCheckBox, thirdPartyConsigneeLabel);
            // Each notification field is bound four times, once for each checkbox in its group,
            // and every call in a group passes the same override checkbox. Sender and other get a
            // label on only their first call, while recipient and broker pass their label on all
            // four.
            BindNotificationField(fedex, FedExProfileFields.EmailNotifySender, emailSenderCheckBox, emailSenderOptionCheckBox, emailSenderLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifySender, emailSenderCheckBox, emailSenderThirdCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifySender, emailSenderCheckBox, emailSenderSecondCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifySender, emailSenderCheckBox, emailSenderFourthCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyRecipient, emailRecipientCheckBox, emailRecipientOptionCheckBox, emailRecipientLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyRecipient, emailRecipientCheckBox, emailRecipientThirdCheckBox, emailRecipientLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyRecipient, emailRecipientCheckBox, emailRecipientSecondCheckBox, emailRecipientLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyRecipient, emailRecipientCheckBox, emailRecipientFourthCheckBox, emailRecipientLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyOther, emailOtherCheckBox, emailOtherNotifyCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyOther, emailOtherCheckBox, emailOtherSecondCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyOther, emailOtherCheckBox, emailOtherOptionCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyOther, emailOtherCheckBox, emailOtherFourthCheckBox);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyBroker, emailBrokerCheckBox, emailBrokerOptionCheckBox, emailBrokerLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyBroker, emailBrokerCheckBox, emailBrokerThirdCheckBox, emailBrokerLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyBroker, emailBrokerCheckBox, emailBrokerSecondCheckBox, emailBrokerLabel);
            BindNotificationField(fedex, FedExProfileFields.EmailNotifyBroker, emailBrokerCheckBox, emailBrokerFourthCheckBox, emailBrokerLabel);

            // The bindings above attach each checkbox to its field, and these calls then split the
            // stored number into the individual check states. The checkboxes are passed in the
            // same order that SaveToProfile uses to rebuild the number, so bit 1 goes to the first
            // checkbox, bit 2 to the second, bit 4 to the third and bit 8 to the fourth.
            SetEmailNotificationFlags(fedex.EmailNotifySender, emailSenderOptionCheckBox, emailSenderThirdCheckBox, emailSenderSecondCheckBox, emailSenderFourthCheckBox);
            SetEmailNotificationFlags(fedex.EmailNotifyRecipient, emailRecipientOptionCheckBox, emailRecipientThirdCheckBox, emailRecipientSecondCheckBox, emailRecipientFourthCheckBox);
            SetEmailNotificationFlags(fedex.EmailNotifyOther, emailOtherNotifyCheckBox, emailOtherSecondCheckBox, emailOtherOptionCheckBox, emailOtherFourthCheckBox);
            SetEmailNotificationFlags(fedex.EmailNotifyBroker, emailBrokerOptionCheckBox, emailBrokerThirdCheckBox, emailBrokerSecondCheckBox, emailBrokerFourthCheckBox);

            // The other-recipient address and the notification message are bound as plain fields.
            // The address shares its override checkbox with the other-recipient notification
            // group.
            BindControl(fedex, FedExProfileFields.EmailNotifyOtherAddress, emailOtherCheckBox, emailOtherAddressBox, emailOtherAddressLabel);
            BindControl(fedex, FedExProfileFields.EmailNotifyMessage, emailMessageCheckBox, emailMessageBox, emailMessageLabel);
            // The requested label format and insurance are shared profile fields, bound here to
            // the thermal language selector and the insurance options control.
            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, requestedLabelFormatCheckBox, thermalLanguageSelector);
            BindControl(profile, ShippingProfileFields.Insurance, insuranceCheckBox, insuranceOptionsControl);

            // The return profile list is filled with profiles of this profile's shipment type
            // before ReturnProfileID is bound to profileComboBox.
            LoadProfiles(profile.ShipmentType);

            profileComboBox.DisplayMember = "";
            profileComboBox.ValueMember = "";
            // The return profile combo is cleared of any selection before its binding below
            // applies the stored ID.
            profileComboBox.SelectedIndex = -1;

            BindControl(profile, ShippingProfileFields.ReturnShipment, returnShipmentCheckBox, residentialCheckBox2);
            BindControl(profile, ShippingProfileFields.IncludeReturn, includeReturnOptionCheckBox, businessCheckBox);
            BindControl(profile, ShippingProfileFields.ReturnProfileID, returnProfileCheckBox, profileComboBox);
            BindControl(profile, ShippingProfileFields.ApplyReturnProfile, applyReturnProfileCheckBox, returnProfileCheckBox);

            movementIndicatorComboBox.DisplayMember = "";
            movementIndicatorComboBox.ValueMember = "";
            // The movement indicator list pairs each enum member's description, as key, with the
            // member's value turned to a string, as value. The bound MovementIndicator field
            // therefore works with the string form of the enum value.
            movementIndicatorComboBox.DataSource = EnumDescriptions.GetEnumList<MovementIndicatorType>()
                .Select(kvp => new KeyValuePair<string, string>(kvp.Description, kvp.Value.ToString()))
                .ToList();
            
            BindControl(profile, ShippingProfileFields.MovementIndicator, movementIndicatorCheckBox, movementIndicatorComboBox, movementIndicatorLabel);

            // The commercial invoice, electronic filing and recipient TIN settings on the customs
            // tab are FedEx entity fields. The TIN issuing authority is bound to the country-code
            // list built above.
            BindControl(fedex, FedExProfileFields.CreateCommercialInvoice, createCommercialInvoiceCheckBox, createCommercialInvoiceOptionCheckBox);
            BindControl(fedex, FedExProfileFields.FileElectronically, fileElectronicallyCheckBox, fileElectronicallyOptionCheckBox);
            BindControl(fedex, FedExProfileFields.CustomsRecipientTIN, customsRecipientTinCheckBox, customsRecipientTinBox);
            BindControl(fedex, FedExProfileFields.CustomsRecipientTINType, customsRecipientTinTypeCheckBox, customsRecipientTinTypeComboBox);
            BindControl(fedex, FedExProfileFields.CustomsTinIssuingAuthority, customsIssuingAuthorityCheckBox, customsIssuingAuthorityComboBox);

            // Each LinkCheckboxEnablement call passes a controlling override checkbox and editor,
            // then a dependent override checkbox and control. Here include-return controls the
            // apply-return-profile pair, and apply-return-profile in turn controls the return
            // profile combo and its label.
            LinkCheckboxEnablement(includeReturnOptionCheckBox, businessCheckBox, applyReturnProfileCheckBox, returnProfileCheckBox);
            LinkCheckboxEnablement(applyReturnProfileCheckBox, returnProfileCheckBox, applyReturnProfileCheckBox, profileComboBox);
            LinkCheckboxEnablement(applyReturnProfileCheckBox, returnProfileCheckBox, applyReturnProfileCheckBox, returnProfileLabel);
            // The return shipment pair is passed as the controller for the Saturday pickup, return
            // type, RMA reason and RMA number controls. The return type, RMA reason and RMA number
            // each get one call for their editor and one for their label.
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, returnSaturdayPickupCheckBox, returnSaturdayPickupOptionCheckBox);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, returnTypeCheckBox, returnTypeComboBox);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, returnTypeCheckBox, returnTypeLabel);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, rmaReasonCheckBox, rmaReasonBox);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, rmaReasonCheckBox, rmaReasonLabel);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, rmaNumberCheckBox, rmaNumberBox);
            LinkCheckboxEnablement(returnShipmentCheckBox, residentialCheckBox2, rmaNumberCheckBox, rmaNumberLabel);

            // The electronic filing pair is passed as dependent on the commercial invoice pair.
            LinkCheckboxEnablement(createCommercialInvoiceCheckBox, createCommercialInvoiceOptionCheckBox, fileElectronicallyCheckBox, fileElectronicallyOptionCheckBox);

            // The package override is on only when the profile already has at least one package.
            // With 2 packages the combo selects index 1, which is the count 2. With no packages
            // the checkbox is cleared, nothing is selected (index -1) and the combo is disabled.
            packagesCheckBox.Checked = profile.Packages.Count > 0;
            packageComboBox.SelectedIndex = packagesCheckBox.Checked ? (profile.Packages.Count - 1) : -1;
            packageComboBox.Enabled = packagesCheckBox.Checked;

            // Setting Checked and SelectedIndex above raises their change events in WinForms. The
            // handlers are only subscribed after those assignments and after
            // RefreshPackageControls, so loading a profile does not fire the package-count
            // handlers.
            RefreshPackageControls();
            packagesCheckBox.CheckedChanged += OnUsePackageCountChanged;
            packageComboBox.SelectedIndexChanged += OnPackageCountChanged;
        }

        /// <summary>
        /// Loads the email level settings
        /// </summary>
        private void SetEmailNotificationFlags(int? shipmentNotificationEmailLevel, CheckBox notifyException, CheckBox expectedDeliveryException, CheckBox notifyOutForDelivery, CheckBox notifyShipped)
        {
            // A null level leaves all four checkboxes as they already were. Otherwise each
            // checkbox is set from one bit, tested by position: the first against 1, the second
            // against 2, the third against 4 and the fourth against 8. For example, a stored level
            // of 5 (binary 0101) checks the first and third checkboxes and clears the second and
            // fourth.
            if (shipmentNotificationEmailLevel.HasValue)
            {
                notifyException.Checked = (shipmentNotificationEmailLevel.Value & 1) != 0;
                expectedDeliveryException.Checked = (shipmentNotificationEmailLevel.Value & 2) != 0;
                notifyOutForDelivery.Checked = (shipmentNotificationEmailLevel.Value & 4) != 0;
                notifyShipped.Checked = (shipmentNotificationEmailLevel.Value & 8) != 0;
            }
        }

        /// <summary>
        /// Stores the email level setting
        /// </summary>
        private int? GetEmailNotificationFlags(CheckBox notifyException, CheckBox expectedDeliveryException, CheckBox notifyOutForDelivery, CheckBox notifyShipped)
        {
            // A disabled first checkbox makes the whole group count as not set, so null is
            // returned whatever the four check states are. When the group is enabled and nothing
            // is checked, the result is 0 rather than null, so an empty selection and an unset
            // value stay distinct.
            if (!notifyException.Enabled)
            {
                return null;
            }

            // The bits are combined in the same positional order that SetEmailNotificationFlags
            // reads them. With the first and fourth checkboxes checked, the result is 0x1 | 0x8 =
            // 9, and loading 9 back checks the same two boxes.
            int emailLevel = 0;
            if (notifyException.Checked)
            {
                emailLevel |= 0x1;
            }
            if (expectedDeliveryException.Checked)
            {
                emailLevel |= 0x2;
            }
            if (notifyOutForDelivery.Checked)
            {
                emailLevel |= 0x4;
            }
            if (notifyShipped.Checked)
            {
                emailLevel |= 0x8;
            }

            return emailLevel;
        }

        /// <summary>
        /// Save the user-entered data back to the profile entity
        /// </summary>
        public override void SaveToProfile()
        {
            // The base save runs first. The four notification values assigned below are the ones
            // the FedEx entity holds when this method returns.
            base.SaveToProfile();

            // Each group passes its checkboxes in the same order used when loading, so a saved
            // number reloads to the same check states. Sender, recipient and broker pass Option,
            // Third, Second, Fourth, while the other group passes Notify, Second, Option, Fourth.
            GetProfile().FedEx.EmailNotifySender = GetEmailNotificationFlags(emailSenderOptionCheckBox, emailSenderThirdCheckBox, emailSenderSecondCheckBox, emailSenderFourthCheckBox);
            GetProfile().FedEx.EmailNotifyRecipient = GetEmailNotificationFlags(emailRecipientOptionCheckBox, emailRecipientThirdCheckBox, emailRecipientSecondCheckBox, emailRecipientFourthCheckBox);
            GetProfile().FedEx.EmailNotifyOther = GetEmailNotificationFlags(emailOtherNotifyCheckBox, emailOtherSecondCheckBox, emailOtherOptionCheckBox, emailOtherFourthCheckBox);
            GetProfile().FedEx.EmailNotifyBroker = GetEmailNotificationFlags(emailBrokerOptionCheckBox, emailBrokerThirdCheckBox, emailBrokerSecondCheckBox, emailBrokerFourthCheckBox);

            // Every control in the package panel is cast to FedExPackageControl by the foreach, so
            // the panel must hold only that type; any other control would throw an
            // InvalidCastException here.
            foreach (FedExPackageControl c in packagesPanel.Controls)
            {
                // Only visible package editors write back to their packages. Hidden editors are
                // skipped, so their packages keep whatever values they already had.
                if (c.Visible)
                {
                    c.Save();
                }
            }
        }

        /// <summary>
        /// Drop packages that were added but not saved, and restore packages that were marked as deleted
        /// </summary>
        public override void CleanupPackages()
        {
            base.CleanupPackages();

            // The loop runs over a ToList copy because packages are removed from
            // GetProfile().Packages inside it. Changing the collection while enumerating it
            // directly would fail.
            foreach (PackageProfileEntity package in GetProfile().Packages.ToList())
            {
                // A package that has never been saved is removed outright. A saved package marked
                // Deleted has its state set back to Fetched, which undoes the pending delete.
                // Packages in any other state are left unchanged.
                if (package.IsNew)
                {
                    GetProfile().Packages.Remove(package);
                }
                else if (package.Fields.State == EntityState.Deleted)
                {
                    package.Fields.State = EntityState.Fetched;
                }
            }
        }
    }
}
