/*
 * Edits the UPS shipping settings of a shipping profile in a tabbed WinForms control, loading
 * entity fields into controls and writing them back. The constructor builds the designer layout
 * and points the working field names at the designer's controls. It then makes the main and second
 * tabs usable only when the edition allows UPS, and fills the package count list with 1 to 25.
 * LoadProfile fills each combo's choices and passes every profile or UPS-profile field to
 * BindControl with its check box, value control and label. It also sets up the package and
 * return-profile controls. SaveToProfile calls the base save first, then packs the notification
 * check boxes back into their int fields and refreshes the visible package controls. The
 * notification settings travel through shared check boxes: LoadNotificationFlags splits each int
 * into three boxes on load, and BuildNotificationFlags packs them back on save.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Control for the editing of shipment settings on profiles for UPS
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.UpsOnLineTools)]
    public partial class UpsProfileEditor : CarrierProfileBase
    {
        /// <summary>
        /// The fields from here to the block of designer names are the names the load and save code
        /// works with. JoinDesignerControls points a large share of them at controls declared in
        /// that block, so those fields stay null until it has run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl profileTabs;
        private TabPage mainTab;
        private TabPage secondTab;
        private KryptonBorderEdge accountBorderEdge;
        private GroupBox accountGroupBox;
        private Label accountLabel;
        private ShipmentTypeComboBox accountComboBox;
        private CheckBox accountCheckBox;
        private KryptonBorderEdge separatorBorder;
        private Label profileAccountLabel;
        private ShipmentTypeComboBox profileAccountComboBox;
        private CheckBox originCheck;
        private Panel packagesPanel;
        /// <summary>
        /// packagesGroupBox and packagesCheckBox are protected, so derived editors can reach them,
        /// as they can the return-profile controls declared further down.
        /// </summary>
        protected GroupBox packagesGroupBox;
        private ShipmentTypeComboBox packageCountComboBox;
        private Label packagesLabel;
        protected CheckBox packagesCheckBox;
        private GroupBox shipmentGroupBox;
        private KryptonBorderEdge shipmentBorderEdge;
        private Label residentialLabel;
        private ShipmentTypeComboBox residentialCombo;
        private CheckBox residentialCheck;
        private GroupBox serviceGroupBox;
        private KryptonBorderEdge serviceBorderEdge;
        private Label serviceLabel;
        private ShipmentTypeComboBox serviceCombo;
        private CheckBox saturdayCheck;
        private CheckBox saturdayDelivery;
        private Label saturdayLabel;
        private CheckBox saturdayCheckAlt;
        private GroupBox optionsGroupBox;
        private KryptonBorderEdge optionsBorderEdge;
        private CheckBox referenceCheck;
        private Label packageCountLabel;
        private CheckBox additionalOptionCheckBox;
        private ShipmentTypeComboBox confirmationCombo;
        private TokenTextBox referenceNumber;
        private Label referenceLabel;
        private GroupBox emailGroupBox;
        private CheckBox emailMessageCheck;
        private CheckBox emailOtherCheck;
        private KryptonBorderEdge packagesBorderEdge;
        private CheckBox emailRecipientCheck;
        private CheckBox emailSenderCheck;
        private EnhancedTextBox emailMessage;
        private Label emailMessageLabel;
        private KryptonBorderEdge emailBorderEdge;
        private CheckBox emailOtherShip;
        private CheckBox emailOtherException;
        private CheckBox emailOtherDelivery;
        private CheckBox emailRecipientShip;
        private CheckBox emailRecipientException;
        private CheckBox emailRecipientDelivery;
        private EnhancedTextBox emailOtherAddress;
        private KryptonBorderEdge emailSeparator;
        private Label emailOtherAddressLabel;
        private Label emailRecipientLabel;
        private Label emailSenderLabel;
        private CheckBox emailSenderShip;
        private CheckBox emailSenderException;
        private CheckBox emailSenderDelivery;
        private Label optionsLabel;
        private Label emailShipLabel;
        private Label emailDeliveryLabel;
        private Label emailExceptionLabel;
        private Label emailInfoLabel;
        private PictureBox emailInfoPicture;
        private GroupBox billingGroupBox;
        private TokenTextBox payorAccount;
        private Label payorAccountLabel;
        private KryptonBorderEdge billingBorderEdge;
        private CheckBox payorDetailsCheck;
        private CheckBox payorTypeCheck;
        private ShipmentTypeComboBox payorTypeCombo;
        private Label payorTypeLabel;
        private TokenTextBox payorPostalCode;
        private Label payorPostalCodeLabel;
        private Label payorCountryLabel;
        private ShipmentTypeComboBox payorCountryCombo;
        private ComboBox emailSubjectCombo;
        private Label emailSubjectLabel;
        private EnhancedTextBox emailFrom;
        private Label emailFromLabel;
        private CheckBox emailSubjectCheck;
        private CheckBox emailFromCheck;
        private FieldLengthProvider fieldLengthProvider;
        private GroupBox returnsGroupBox;
        private CheckBox returnUndeliverableEmailCheck;
        private CheckBox returnServiceCheck;
        private CheckBox returnContentsCheck;
        private KryptonBorderEdge returnsBorderEdge;
        private Label returnUndeliverableEmailLabel;
        private Label returnServiceLabel;
        private Label returnContentsLabel;
        private ShipmentTypeComboBox returnServiceCombo;
        private EnhancedTextBox returnUndeliverableEmail;
        private TokenTextBox returnContents;
        private CheckBox referenceCheck2;
        private TokenTextBox referenceNumber2;
        private Label referenceLabel2;
        private GroupBox insuranceGroupBox;
        private CheckBox insuranceCheck;
        private CheckBox mutuallyExclusiveCheckBox;
        private CheckBox returnShipmentCheck;
        protected GroupBox mailInnovationsGroupBox;
        private CheckBox subclassificationCheck;
        private CheckBox endorsementCheck;
        private KryptonBorderEdge mailInnovationsBorderEdge;
        private ShipmentTypeComboBox subclassificationCombo;
        private Label endorsementLabel;
        private Label subclassificationLabel;
        private ShipmentTypeComboBox endorsementCombo;
        private CheckBox shipperRelease;
        private Label shipperReleaseLabel;
        private CheckBox shipperReleaseCheck;
        private CheckBox irregularIndicatorCheck;
        private ShipmentTypeComboBox irregularIndicatorCombo;
        private Label irregularIndicatorLabel;
        private EnhancedTextBox shipmentChargePostalCode;
        private Label shipmentChargePostalCodeLabel;
        private Label shipmentChargeCountryLabel;
        private ShipmentTypeComboBox shipmentChargeCountryCombo;
        private EnhancedTextBox shipmentChargeAccount;
        private Label shipmentChargeAccountLabel;
        private CheckBox shipmentChargeDetailsCheck;
        private CheckBox shipmentChargeTypeCheck;
        private ShipmentTypeComboBox shipmentChargeTypeCombo;
        private Label shipmentChargeTypeLabel;
        private KryptonBorderEdge shipmentChargeBorderEdge;
        private KryptonBorderEdge labelsBorderEdge;
        private GroupBox labelGroupBox;
        private ServiceEditorControl labelFormatControl;
        private CheckBox labelFormatCheck;
        private KryptonBorderEdge insuranceBorderEdge;
        private InsuranceOptionsControl insuranceControl;
        private TabPage customsTab;
        private GroupBox customsGroupBox;
        private Label customsDescriptionLabel;
        private CheckBox customsDescriptionCheck;
        private KryptonBorderEdge customsBorderEdge;
        private EnhancedTextBox customsDescription;
        private ShipmentTypeComboBox movementIndicatorCombo;
        private Label movementIndicatorLabel;
        private CheckBox movementIndicatorCheck;
        private GroupBox customsRecipientGroupBox;
        private CheckBox recipientTinCheck;
        private Label recipientTinLabel;
        private EnhancedTextBox recipientTin;
        private CheckBox recipientTinTypeCheck;
        private Label recipientTinTypeLabel;
        private ShipmentTypeComboBox recipientTinTypeCombo;
        private KryptonBorderEdge returnProfileBorderEdge;
        protected CheckBox exclusiveOptionCheckBox;
        protected CheckBox applyReturnProfile;
        protected ShipmentTypeComboBox profileComboBox;
        protected Label returnProfileLabel;
        protected Label returnsInfoLabel;
        protected PictureBox returnsInfoPicture;
        protected CheckBox includeReturnCheck;
        protected CheckBox applyReturnProfileCheck;
        private Label deliveredDutyPaidLabel;
        private CheckBox deliveredDutyPaid;
        private CheckBox deliveredDutyPaidCheck;
        private GroupBox commercialInvoiceGroupBox;
        private CheckBox termsOfSaleCheck;
        private CheckBox purposeCheck;
        private KryptonBorderEdge commercialInvoiceBorderEdge;
        private Label invoiceInsuranceLabel;
        private Label invoiceOtherLabel;
        private Label invoiceFreightLabel;
        private NumericInput invoiceOther;
        private NumericInput invoiceInsurance;
        private NumericInput invoiceFreight;
        private ShipmentTypeComboBox purposeCombo;
        private ShipmentTypeComboBox termsOfSaleCombo;
        private Label purposeLabel;
        private EnhancedTextBox invoiceComments;
        private Label invoiceCommentsLabel;
        private Label termsOfSaleLabel;
        private CheckBox invoiceCommentsCheck;
        private CheckBox invoiceFreightCheck;
        private CheckBox invoiceInsuranceCheck;
        private CheckBox invoiceOtherCheck;
        private CheckBox paperlessInvoice;
        private Label paperlessInvoiceLabel;
        private CheckBox paperlessInvoiceCheck;
        private CheckBox paperlessDocumentation;
        private Label paperlessDocumentationLabel;
        private CheckBox paperlessDocumentationCheck;

        // the controls the designer part lays out under its own names
        private CheckBox billingOptionCheckBox;
        private Label billingOptionLabel;
        private CheckBox billingOptionStateCheckBox;
        private Label descriptionLabel;
        private CheckBox descriptionStateCheckBox;
        private EnhancedTextBox descriptionTextBox;
        private ShipmentTypeComboBox detailsComboBox;
        private GroupBox detailsGroupBox;
        private CheckBox detailsOptionCheckBox;
        private Label detailsOptionLabel;
        private CheckBox detailsOptionStateCheckBox;
        private ShipmentTypeComboBox detailsSecondComboBox;
        private CheckBox detailsSecondComboCheckBox;
        private Label detailsSecondComboLabel;
        private TokenTextBox detailsSecondTextBox;
        private CheckBox detailsSecondTextCheckBox;
        private Label detailsSecondTextLabel;
        private TokenTextBox detailsTextBox;
        private CheckBox detailsTextCheckBox;
        private Label detailsTextLabel;
        private KryptonBorderEdge documentBorderEdge;
        private GroupBox documentGroupBox;
        private EnhancedTextBox documentTextBox;
        private Label documentTextLabel;
        private CheckBox documentTextStateCheckBox;
        private ShipmentTypeComboBox documentTypeComboBox;
        private Label documentTypeLabel;
        private CheckBox documentTypeStateCheckBox;
        private CheckBox exclusiveOptionStateCheckBox;
        private Label exclusiveOptionWarningLabel;
        private PictureBox exclusiveOptionWarningPicture;
        private KryptonBorderEdge extraBorderEdge;
        private CheckBox extraFirstCheckBox;
        private ShipmentTypeComboBox extraFirstComboBox;
        private Label extraFirstLabel;
        private GroupBox extraGroupBox;
        private CheckBox extraSecondCheckBox;
        private ShipmentTypeComboBox extraSecondComboBox;
        private Label extraSecondLabel;
        private NumericInput firstAmountInput;
        private Label firstAmountLabel;
        private CheckBox firstAmountStateCheckBox;
        private ShipmentTypeComboBox firstTypeComboBox;
        private Label firstTypeLabel;
        private CheckBox firstTypeStateCheckBox;
        private CheckBox flagOneCheckBox;
        private Label flagOneLabel;
        private CheckBox flagOneStateCheckBox;
        private CheckBox flagTwoCheckBox;
        private Label flagTwoLabel;
        private CheckBox flagTwoStateCheckBox;
        private CheckBox insuranceCheckBox;
        private KryptonBorderEdge labelFormatBorderEdge;
        private CheckBox labelFormatCheckBox;
        private GroupBox labelFormatGroupBox;
        private KryptonBorderEdge middleDividerEdge;
        private KryptonBorderEdge movementBorderEdge;
        private GroupBox movementGroupBox;
        private CheckBox movementIndicatorStateCheckBox;
        private EnhancedTextBox movementTextBox;
        private Label movementTextLabel;
        private CheckBox movementTextStateCheckBox;
        private CheckBox mutuallyExclusiveStateCheckBox;
        private GroupBox notificationGroupBox;
        private Label notifyFirstColumnLabel;
        private Label notifyFromLabel;
        private CheckBox notifyFromStateCheckBox;
        private EnhancedTextBox notifyFromTextBox;
        private Label notifyInfoLabel;
        private PictureBox notifyInfoPicture;
        private Label notifyMessageLabel;
        private CheckBox notifyMessageStateCheckBox;
        private EnhancedTextBox notifyMessageTextBox;
        private EnhancedTextBox notifyOtherAddressTextBox;
        private CheckBox notifyOtherFirstCheckBox;
        private Label notifyOtherLabel;
        private CheckBox notifyOtherSecondCheckBox;
        private CheckBox notifyOtherStateCheckBox;
        private CheckBox notifyOtherThirdCheckBox;
        private Label notifyRowHeaderLabel;
        private CheckBox notifyRowOneFirstCheckBox;
        private Label notifyRowOneLabel;
        private CheckBox notifyRowOneSecondCheckBox;
        private CheckBox notifyRowOneStateCheckBox;
        private CheckBox notifyRowOneThirdCheckBox;
        private CheckBox notifyRowTwoFirstCheckBox;
        private Label notifyRowTwoLabel;
        private CheckBox notifyRowTwoSecondCheckBox;
        private CheckBox notifyRowTwoStateCheckBox;
        private CheckBox notifyRowTwoThirdCheckBox;
        private Label notifySecondColumnLabel;
        private ComboBox notifyTypeComboBox;
        private Label notifyTypeLabel;
        private CheckBox notifyTypeStateCheckBox;
        private ShipmentTypeComboBox optionsComboBox;
        private Label optionsComboLabel;
        private CheckBox optionsComboStateCheckBox;
        private EnhancedTextBox optionsSecondTextBox;
        private Label optionsSecondTextLabel;
        private CheckBox optionsSecondTextStateCheckBox;
        private TokenTextBox optionsTextBox;
        private Label optionsTextLabel;
        private CheckBox optionsTextStateCheckBox;
        private KryptonBorderEdge packageCountBorderEdge;
        private CheckBox payorAccountCheckBox;
        private TokenTextBox payorAccountTextBox;
        private TokenTextBox payorPostalCodeTextBox;
        private CheckBox payorTypeCheckBox;
        private CheckBox profileCheckBox;
        private Label profileLabel;
        private CheckBox profileStateCheckBox;
        private CheckBox saturdayDeliveryCheckBox;
        private NumericInput secondAmountInput;
        private Label secondAmountLabel;
        private CheckBox secondAmountStateCheckBox;
        private ShipmentTypeComboBox secondTypeComboBox;
        private Label secondTypeLabel;
        private CheckBox secondTypeStateCheckBox;
        private CheckBox shipmentChargeAccountCheckBox;
        private EnhancedTextBox shipmentChargeAccountTextBox;
        private EnhancedTextBox shipmentChargePostalCodeTextBox;
        private CheckBox shipmentChargeTypeCheckBox;
        private KryptonBorderEdge shipmentDetailsBorderEdge;
        private GroupBox shipmentDetailsGroupBox;
        private KryptonBorderEdge sideDividerEdge;
        private NumericInput thirdAmountInput;
        private Label thirdAmountLabel;
        private CheckBox thirdAmountStateCheckBox;
        private TabPage thirdTab;
        private KryptonBorderEdge topDividerEdge;
        private KryptonBorderEdge typeBorderEdge;
        private CheckBox typeCheckBox;
        private ShipmentTypeComboBox typeComboBox;
        private GroupBox typeGroupBox;
        private Label typeLabel;
        private KryptonBorderEdge detailsBorderEdge;

        /// <summary>
        /// Return-profile choices held as pairs of a long key and a display string. profileComboBox
        /// is later set to show Value and yield Key, the same shape as these pairs.
        /// </summary>
        BindingList<KeyValuePair<long, string>> profileChoices = new BindingList<KeyValuePair<long, string>>();
        BindingSource profileBindingSource = new BindingSource();

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsProfileEditor()
        {
            // InitializeComponent must come first because it creates the designer controls.
            // JoinDesignerControls, which runs next, would otherwise copy null references into the
            // working fields.
            InitializeComponent();
            JoinDesignerControls();

            // Only the main and second tabs are gated on the UPS edition feature. The customs tab,
            // which is thirdTab, keeps whatever Enabled state the designer gave it.
            DisableForEdition(mainTab);
            DisableForEdition(secondTab);

            // Populate the package count box
            packageCountComboBox.Items.Clear();
            // Items 1 to 25 sit at indexes 0 to 24, so a count n is found at index n - 1.
            // LoadProfile relies on this when it sets SelectedIndex from the package count.
            for (int i = 1; i <= 25; i++)
            {
                packageCountComboBox.Items.Add(i);
            }
        }

        /// <summary>
        /// The controls this part binds are those the designer part lays out under its own names
        /// </summary>
        private void JoinDesignerControls()
        {
            // Each assignment makes a working name refer to the same control object as the
            // designer field, and no control is created or copied. Properties, bindings and event
            // handlers set through either name therefore reach the one control on the form.
            labelGroupBox = labelFormatGroupBox;
            labelFormatCheck = labelFormatCheckBox;
            insuranceCheck = insuranceCheckBox;
            // mailInnovationsGroupBox is the designer's extra group box. LoadProfile makes it
            // visible when Ground Saver is licensed or the carrier has Mail Innovations enabled.
            mailInnovationsGroupBox = extraGroupBox;
            residentialCheck = typeCheckBox;
            residentialCombo = typeComboBox;
            residentialLabel = typeLabel;
            saturdayDelivery = saturdayDeliveryCheckBox;
            // The shipper release row is the designer's details option row: a state check, a value
            // box and a label. This is the same three-part shape that LoadProfile passes to
            // BindControl.
            shipperReleaseCheck = detailsOptionStateCheckBox;
            shipperRelease = detailsOptionCheckBox;
            shipperReleaseLabel = detailsOptionLabel;
            confirmationCombo = detailsComboBox;
            referenceCheck = detailsTextCheckBox;
            referenceNumber = detailsTextBox;
            referenceLabel = detailsTextLabel;
            referenceCheck2 = detailsSecondTextCheckBox;
            referenceNumber2 = detailsSecondTextBox;
            referenceLabel2 = detailsSecondTextLabel;
            subclassificationCheck = detailsSecondComboCheckBox;
            subclassificationCombo = detailsSecondComboBox;
            subclassificationLabel = detailsSecondComboLabel;
            endorsementCheck = extraFirstCheckBox;
            endorsementCombo = extraFirstComboBox;
            endorsementLabel = extraFirstLabel;
            irregularIndicatorCheck = extraSecondCheckBox;
            irregularIndicatorCombo = extraSecondComboBox;
            irregularIndicatorLabel = extraSecondLabel;
            // The payor and shipment charge rows reuse the designer's account check boxes.
            // LoadProfile passes each of these checks for several fields, so one box stands for a
            // whole group.
            payorTypeCheck = payorTypeCheckBox;
            payorDetailsCheck = payorAccountCheckBox;
            payorAccount = payorAccountTextBox;
            payorPostalCode = payorPostalCodeTextBox;
            shipmentChargeTypeCheck = shipmentChargeTypeCheckBox;
            shipmentChargeDetailsCheck = shipmentChargeAccountCheckBox;
            shipmentChargeAccount = shipmentChargeAccountTextBox;
            shipmentChargePostalCode = shipmentChargePostalCodeTextBox;
            // Delivered duty paid uses the designer's billing option row, and LoadProfile binds it
            // to UpsProfileFields.DeliveredDutyPaid.
            deliveredDutyPaidCheck = billingOptionStateCheckBox;
            deliveredDutyPaid = billingOptionCheckBox;
            deliveredDutyPaidLabel = billingOptionLabel;
            // Each notification row maps to one designer row: a state check, then ship, delivery
            // and exception boxes in first, second and third position. These positions match bits
            // 1, 2 and 4 in LoadNotificationFlags and BuildNotificationFlags.
            emailSenderCheck = notifyRowOneStateCheckBox;
            emailSenderShip = notifyRowOneFirstCheckBox;
            emailSenderDelivery = notifyRowOneSecondCheckBox;
            emailSenderException = notifyRowOneThirdCheckBox;
            emailSenderLabel = notifyRowOneLabel;
            emailRecipientCheck = notifyRowTwoStateCheckBox;
            emailRecipientShip = notifyRowTwoFirstCheckBox;
            emailRecipientDelivery = notifyRowTwoSecondCheckBox;
            emailRecipientException = notifyRowTwoThirdCheckBox;
            emailRecipientLabel = notifyRowTwoLabel;
            emailOtherCheck = notifyOtherStateCheckBox;
            emailOtherShip = notifyOtherFirstCheckBox;
            emailOtherDelivery = notifyOtherSecondCheckBox;
            emailOtherException = notifyOtherThirdCheckBox;
            emailOtherAddress = notifyOtherAddressTextBox;
            emailOtherAddressLabel = notifyOtherLabel;
            emailFromCheck = notifyFromStateCheckBox;
            emailFrom = notifyFromTextBox;
            emailFromLabel = notifyFromLabel;
            emailMessageCheck = notifyMessageStateCheckBox;
            emailMessage = notifyMessageTextBox;
            emailMessageLabel = notifyMessageLabel;
            emailSubjectCheck = notifyTypeStateCheckBox;
            emailSubjectCombo = notifyTypeComboBox;
            emailSubjectLabel = notifyTypeLabel;
            emailInfoLabel = notifyInfoLabel;
            emailInfoPicture = notifyInfoPicture;
            // returnShipmentCheck is the designer's mutually exclusive state box and pairs in
            // LoadProfile with mutuallyExclusiveCheckBox for ReturnShipment. includeReturnCheck
            // pairs the same way with exclusiveOptionCheckBox for IncludeReturn.
            returnShipmentCheck = mutuallyExclusiveStateCheckBox;
            includeReturnCheck = exclusiveOptionStateCheckBox;
            applyReturnProfile = profileCheckBox;
            applyReturnProfileCheck = profileStateCheckBox;
            returnProfileLabel = profileLabel;
            returnsInfoLabel = exclusiveOptionWarningLabel;
            returnsInfoPicture = exclusiveOptionWarningPicture;
            // The three return rows come from the options rows. The combo row holds the return
            // service, the token text row holds the contents, and the second text row holds the
            // undeliverable email address.
            returnServiceCheck = optionsComboStateCheckBox;
            returnServiceCombo = optionsComboBox;
            returnServiceLabel = optionsComboLabel;
            returnContentsCheck = optionsTextStateCheckBox;
            returnContents = optionsTextBox;
            returnContentsLabel = optionsTextLabel;
            returnUndeliverableEmailCheck = optionsSecondTextStateCheckBox;
            returnUndeliverableEmail = optionsSecondTextBox;
            returnUndeliverableEmailLabel = optionsSecondTextLabel;
            customsTab = thirdTab;
            customsDescriptionCheck = descriptionStateCheckBox;
            customsDescription = descriptionTextBox;
            customsDescriptionLabel = descriptionLabel;
            // Terms of sale and purpose take the first and second type rows. Freight, insurance
            // and other charges take the first, second and third amount rows, each a numeric
            // input.
            termsOfSaleCheck = firstTypeStateCheckBox;
            termsOfSaleCombo = firstTypeComboBox;
            termsOfSaleLabel = firstTypeLabel;
            purposeCheck = secondTypeStateCheckBox;
            purposeCombo = secondTypeComboBox;
            purposeLabel = secondTypeLabel;
            invoiceFreightCheck = firstAmountStateCheckBox;
            invoiceFreight = firstAmountInput;
            invoiceFreightLabel = firstAmountLabel;
            invoiceInsuranceCheck = secondAmountStateCheckBox;
            invoiceInsurance = secondAmountInput;
            invoiceInsuranceLabel = secondAmountLabel;
            invoiceOtherCheck = thirdAmountStateCheckBox;
            invoiceOther = thirdAmountInput;
            invoiceOtherLabel = thirdAmountLabel;
            // Paperless invoice and paperless documentation take designer flag rows one and two,
            // each with its own state check, value box and label.
            paperlessInvoiceCheck = flagOneStateCheckBox;
            paperlessInvoice = flagOneCheckBox;
            paperlessInvoiceLabel = flagOneLabel;
            paperlessDocumentationCheck = flagTwoStateCheckBox;
            paperlessDocumentation = flagTwoCheckBox;
            paperlessDocumentationLabel = flagTwoLabel;
            // The customs recipient TIN and its type use the document text and document type rows,
            // which sit in documentGroupBox (aliased below as customsRecipientGroupBox).
            recipientTinCheck = documentTextStateCheckBox;
            recipientTin = documentTextBox;
            recipientTinLabel = documentTextLabel;
            recipientTinTypeCheck = documentTypeStateCheckBox;
            recipientTinTypeCombo = documentTypeComboBox;
            recipientTinTypeLabel = documentTypeLabel;
            movementIndicatorCheck = movementIndicatorStateCheckBox;
            // Invoice comments live in the designer's movement text row, inside movementGroupBox,
            // which becomes commercialInvoiceGroupBox a few lines down.
            invoiceCommentsCheck = movementTextStateCheckBox;
            invoiceComments = movementTextBox;
            invoiceCommentsLabel = movementTextLabel;
            emailGroupBox = notificationGroupBox;
            shipmentGroupBox = detailsGroupBox;
            customsGroupBox = shipmentDetailsGroupBox;
            commercialInvoiceGroupBox = movementGroupBox;
            customsRecipientGroupBox = documentGroupBox;
            returnsGroupBox = optionsGroupBox;
        }

        /// <summary>
        /// The tab's controls are usable only where the edition allows UPS shipping
        /// </summary>
        private void DisableForEdition(Control tab)
        {
            // A fresh lifetime scope is opened for this single licence query and disposed when the
            // using block ends.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Enabled is true only for EditionCheckResult.Allowed. Any other result disables
                // the tab, and in WinForms a disabled parent leaves every child control unusable
                // as well.
                tab.Enabled = scope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.Ups, null) == EditionCheckResult.Allowed;
            }
        }

        /// <summary>
        /// The group box that hosts the insurance and label settings
        /// </summary>
        protected GroupBox GetInsuranceGroup()
        {
            // Despite the method's name, the box returned is labelGroupBox, which
            // JoinDesignerControls set to the designer's label format group box.
            return labelGroupBox;
        }

        /// <summary>
        /// Gets the main tab of the tab control
        /// </summary>
        protected Control GetMainTab()
        {
            // Returns the tab the constructor gated on the UPS edition feature, so callers get it
            // already enabled or disabled.
            return mainTab;
        }

        /// <summary>
        /// Load the profile from the given entity
        /// </summary>
        [ActionTiming]
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            // The base load runs before any UPS-specific setup in this method.
            base.LoadProfile(profile);

            // upsProfile is the target of every UPS-specific binding and the source of the three
            // notification ints decoded further down.
            UpsProfileEntity upsProfile = profile.Ups;

            // Settings are fetched once per load. When the UPS insurance provider setting equals
            // 2, the insurance control's check box text and description are both set to empty
            // strings.
            if (ShippingSettingsManager.Fetch().UpsInsuranceProvider == 2)
            {
                insuranceControl.SetCheckBoxText("");
                insuranceControl.SetDescription("");
            }

            // The profile must carry a shipment type, because Value on an empty nullable throws
            // InvalidOperationException. The resolved type must also be a UpsCarrier, or the cast
            // throws InvalidCastException.
            ShipmentTypeCode? shipmentType = profile.ShipmentType;
            UpsCarrier carrier = (UpsCarrier) ShipmentTypeManager.ResolveShipmentType(shipmentType.Value);
            // Mail Innovations is read from the carrier itself, while Ground Saver comes from the
            // edition licence. Both flags feed the group box visibility and the service filter.
            bool isMailInnovationsEnabled = carrier.IsMailInnovationsEnabled();
            bool hasUpsGroundSaver;

            // The Ground Saver check opens its own short-lived scope, as DisableForEdition does,
            // and only Allowed counts as having the feature.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                EditionCheckResult limitation = lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.UpsGroundSaver, null);
                hasUpsGroundSaver = limitation == EditionCheckResult.Allowed;
            }

            // The group is only ever made visible here. When neither condition holds, it keeps
            // whatever visibility it already had.
            if (hasUpsGroundSaver || isMailInnovationsEnabled)
            {
                mailInnovationsGroupBox.Visible = true;
            }

            LoadAccounts();
            LoadProfileAccounts();

            // The lambda closes over the two flags computed above, so ResolveServiceCheckState
            // judges each UpsServiceType against the same licence and carrier state. For example,
            // a Ground Saver service yields the value of hasUpsGroundSaver. Choice lists are
            // filled here, before BindControl runs further down, so each combo already holds its
            // values when its field is bound.
            EnumDescriptions.BindComboBox<UpsServiceType>(serviceCombo, x => ResolveServiceCheckState(x, isMailInnovationsEnabled, hasUpsGroundSaver));
            EnumDescriptions.BindComboBox<UpsDeliveryConfirmation>(confirmationCombo);
            EnumDescriptions.BindComboBox<FedEx.Enums.FedExOriginResidentialDetermination>(residentialCombo);
            EnumDescriptions.BindComboBox<UpsPayorType>(payorTypeCombo);
            EnumDescriptions.BindComboBox<EmailSubjectType>(emailSubjectCombo);
            EnumDescriptions.BindComboBox<UpsReturnServiceType>(returnServiceCombo);
            EnumDescriptions.BindComboBox<Subclassification2>(subclassificationCombo);
            EnumDescriptions.BindComboBox<MailInnovationsEndorsement>(endorsementCombo);
            EnumDescriptions.BindComboBox<IrregularIndicator2>(irregularIndicatorCombo);
            EnumDescriptions.BindComboBox<ShipmentChargeType2>(shipmentChargeTypeCombo);
            EnumDescriptions.BindComboBox<UpsCustomsRecipientTINType>(recipientTinTypeCombo);
            EnumDescriptions.BindComboBox<TermsOfSale>(termsOfSaleCombo);
            EnumDescriptions.BindComboBox<CommercialInvoicePurpose2>(purposeCombo);

            // Each country entry pairs a display name (Key, shown) with a country code (Value,
            // selected value), so the bound PayorCountryCode field works with the code rather than
            // the name.
            payorCountryCombo.DisplayMember = "Key";
            payorCountryCombo.ValueMember = "Value";
            payorCountryCombo.DataSource = CountryCodeHelper.Countries.Select(code => new KeyValuePair<string, string>(CountryCodeHelper.GetCountryName(code), code)).ToList();

            shipmentChargeCountryCombo.DisplayMember = "Key";
            shipmentChargeCountryCombo.ValueMember = "Value";
            // A separate list is built for this combo. With its own data source it gets its own
            // binding position, so choosing a payor country does not move the shipment charge
            // country.
            shipmentChargeCountryCombo.DataSource = CountryCodeHelper.Countries.Select(code => new KeyValuePair<string, string>(CountryCodeHelper.GetCountryName(code), code)).ToList();

            // Bind controls to UPS profile fields
            BindControl(upsProfile, UpsProfileFields.UpsAccountID, accountCheckBox, accountComboBox, accountLabel);
            // OriginID, and further down MovementIndicator, label format, insurance and the return
            // settings, belong to the shared profile. They are therefore bound on profile rather
            // than upsProfile.
            BindControl(profile, ShippingProfileFields.OriginID, originCheck, profileAccountComboBox, profileAccountLabel);
            BindControl(upsProfile, UpsProfileFields.ResidentialDetermination, residentialCheck, residentialCombo, residentialLabel);
            BindControl(upsProfile, UpsProfileFields.Service, saturdayCheck, serviceCombo, serviceLabel);
            BindControl(upsProfile, UpsProfileFields.SaturdayDelivery, saturdayCheckAlt, saturdayDelivery, saturdayLabel);
            BindControl(upsProfile, UpsProfileFields.ShipperRelease, shipperReleaseCheck, shipperRelease, shipperReleaseLabel);
            BindControl(upsProfile, UpsProfileFields.DeliveryConfirmation, additionalOptionCheckBox, confirmationCombo, packageCountLabel);
            BindControl(upsProfile, UpsProfileFields.ReferenceNumber, referenceCheck, referenceNumber, referenceLabel);
            BindControl(upsProfile, UpsProfileFields.ReferenceNumber2, referenceCheck2, referenceNumber2, referenceLabel2);
            BindControl(upsProfile, UpsProfileFields.PayorType, payorTypeCheck, payorTypeCombo, payorTypeLabel);
            // The same payorDetailsCheck goes with the account, postal code and country fields, so
            // one box stands for all three. The shipment charge details follow the same pattern
            // with shipmentChargeDetailsCheck.
            BindControl(upsProfile, UpsProfileFields.PayorAccount, payorDetailsCheck, payorAccount, payorAccountLabel);
            BindControl(upsProfile, UpsProfileFields.PayorPostalCode, payorDetailsCheck, payorPostalCode, payorPostalCodeLabel);
            BindControl(upsProfile, UpsProfileFields.PayorCountryCode, payorDetailsCheck, payorCountryCombo, payorCountryLabel);
            BindControl(upsProfile, UpsProfileFields.ShipmentChargeType, shipmentChargeTypeCheck, shipmentChargeTypeCombo, shipmentChargeTypeLabel);
            BindControl(upsProfile, UpsProfileFields.ShipmentChargeAccount, shipmentChargeDetailsCheck, shipmentChargeAccount, shipmentChargeAccountLabel);
            BindControl(upsProfile, UpsProfileFields.ShipmentChargePostalCode, shipmentChargeDetailsCheck, shipmentChargePostalCode, shipmentChargePostalCodeLabel);
            BindControl(upsProfile, UpsProfileFields.ShipmentChargeCountryCode, shipmentChargeDetailsCheck, shipmentChargeCountryCombo, shipmentChargeCountryLabel);
            BindControl(upsProfile, UpsProfileFields.CustomsDescription, customsDescriptionCheck, customsDescription, customsDescriptionLabel);

            // Movement indicator choices pair each enum description (shown) with its API value
            // string (selected value). MovementIndicator is therefore matched against that string
            // rather than against the enum value.
            movementIndicatorCombo.DisplayMember = "Key";
            movementIndicatorCombo.ValueMember = "Value";
            movementIndicatorCombo.DataSource = EnumDescriptions.GetEnumList<MovementIndicatorType>().Select(x => new KeyValuePair<string, string>(x.Description, EnumDescriptions.GetApiValue(x.Value))).ToList();

            // This binding comes after the combo's data source is set just above, so the combo
            // already holds its choices when bound.
            BindControl(profile, ShippingProfileFields.MovementIndicator, movementIndicatorCheck, movementIndicatorCombo, movementIndicatorLabel);

            BindControl(upsProfile, UpsProfileFields.CustomsRecipientTIN, recipientTinCheck, recipientTin, recipientTinLabel);
            BindControl(upsProfile, UpsProfileFields.CustomsRecipientTINType, recipientTinTypeCheck, recipientTinTypeCombo, recipientTinTypeLabel);

            BindControl(upsProfile, UpsProfileFields.CommercialPaperlessInvoice, paperlessInvoiceCheck, paperlessInvoice, paperlessInvoiceLabel);
            BindControl(upsProfile, UpsProfileFields.PaperlessAdditionalDocumentation, paperlessDocumentationCheck, paperlessDocumentation, paperlessDocumentationLabel);

            BindControl(upsProfile, UpsProfileFields.CommercialInvoiceTermsOfSale, termsOfSaleCheck, termsOfSaleCombo, termsOfSaleLabel);
            BindControl(upsProfile, UpsProfileFields.CommercialInvoicePurpose, purposeCheck, purposeCombo, purposeLabel);
            BindControl(upsProfile, UpsProfileFields.CommercialInvoiceComments, invoiceCommentsCheck, invoiceComments, invoiceCommentsLabel);
            BindControl(upsProfile, UpsProfileFields.CommercialInvoiceFreight, invoiceFreightCheck, invoiceFreight, invoiceFreightLabel);
            BindControl(upsProfile, UpsProfileFields.CommercialInvoiceInsurance, invoiceInsuranceCheck, invoiceInsurance, invoiceInsuranceLabel);
            BindControl(upsProfile, UpsProfileFields.CommercialInvoiceOther, invoiceOtherCheck, invoiceOther, invoiceOtherLabel);
            BindControl(upsProfile, UpsProfileFields.DeliveredDutyPaid, deliveredDutyPaidCheck, deliveredDutyPaid, deliveredDutyPaidLabel);

            // All three boxes of a row are bound against the same int field, which holds the row's
            // ship, delivery and exception choices as bits. The sender row passes its label only
            // with the ship box, the recipient row passes it with all three, and the other row
            // passes none.
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifySender, emailSenderCheck, emailSenderShip, emailSenderLabel);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifySender, emailSenderCheck, emailSenderDelivery);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifySender, emailSenderCheck, emailSenderException);

            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyRecipient, emailRecipientCheck, emailRecipientShip, emailRecipientLabel);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyRecipient, emailRecipientCheck, emailRecipientDelivery, emailRecipientLabel);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyRecipient, emailRecipientCheck, emailRecipientException, emailRecipientLabel);

            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyOther, emailOtherCheck, emailOtherShip);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyOther, emailOtherCheck, emailOtherDelivery);
            BindNotificationField(upsProfile, UpsProfileFields.EmailNotifyOther, emailOtherCheck, emailOtherException);

            // Decoding runs after the bindings, so these are the last Checked values set during
            // load. For example, EmailNotifySender = 5 checks ship (1) and exception (4) and
            // leaves delivery clear. A null field leaves all three boxes unchanged.
            LoadNotificationFlags(upsProfile.EmailNotifySender, emailSenderShip, emailSenderDelivery, emailSenderException);
            LoadNotificationFlags(upsProfile.EmailNotifyRecipient, emailRecipientShip, emailRecipientDelivery, emailRecipientException);
            LoadNotificationFlags(upsProfile.EmailNotifyOther, emailOtherShip, emailOtherDelivery, emailOtherException);

            // emailOtherCheck goes with both the other row's flag boxes and its address, so one
            // check covers both.
            BindControl(upsProfile, UpsProfileFields.EmailNotifyOtherAddress, emailOtherCheck, emailOtherAddress, emailOtherAddressLabel);
            BindControl(upsProfile, UpsProfileFields.EmailNotifyMessage, emailMessageCheck, emailMessage, emailMessageLabel);
            BindControl(upsProfile, UpsProfileFields.EmailNotifyFrom, emailFromCheck, emailFrom, emailFromLabel);
            BindControl(upsProfile, UpsProfileFields.EmailNotifySubject, emailSubjectCheck, emailSubjectCombo, emailSubjectLabel);

            // Label format and insurance are bound to composite controls, and no label control is
            // passed with them.
            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, labelFormatCheck, labelFormatControl);
            BindControl(profile, ShippingProfileFields.Insurance, insuranceCheck, insuranceControl);

            BindControl(upsProfile, UpsProfileFields.Subclassification, subclassificationCheck, subclassificationCombo, subclassificationLabel);
            BindControl(upsProfile, UpsProfileFields.Endorsement, endorsementCheck, endorsementCombo, endorsementLabel);
            BindControl(upsProfile, UpsProfileFields.IrregularIndicator, irregularIndicatorCheck, irregularIndicatorCombo, irregularIndicatorLabel);

            LoadProfiles(profile.ShipmentType);

            // Return profiles are shown by name (Value) and selected by id (Key), matching the
            // long key of profileChoices. SelectedIndex = -1 starts the combo with no profile
            // chosen before ReturnProfileID is bound.
            profileComboBox.DisplayMember = "Value";
            profileComboBox.ValueMember = "Key";
            profileComboBox.SelectedIndex = -1;

            // Include Return Profile
            BindControl(profile, ShippingProfileFields.ReturnShipment, returnShipmentCheck, mutuallyExclusiveCheckBox);
            BindControl(profile, ShippingProfileFields.IncludeReturn, includeReturnCheck, exclusiveOptionCheckBox);
            // ReturnProfileID uses applyReturnProfile as its check, and the next line binds
            // ApplyReturnProfile with applyReturnProfile as its value. The one box thus both holds
            // a field and goes with another field.
            BindControl(profile, ShippingProfileFields.ReturnProfileID, applyReturnProfile, profileComboBox);
            BindControl(profile, ShippingProfileFields.ApplyReturnProfile, applyReturnProfileCheck, applyReturnProfile);

            // The return service, contents and undeliverable email are UPS fields, while the
            // return flags and profile choice above belong to the shared profile.
            BindControl(upsProfile, UpsProfileFields.ReturnService, returnServiceCheck, returnServiceCombo, returnServiceLabel);
            BindControl(upsProfile, UpsProfileFields.ReturnContents, returnContentsCheck, returnContents, returnContentsLabel);
            BindControl(upsProfile, UpsProfileFields.ReturnUndeliverableEmail, returnUndeliverableEmailCheck, returnUndeliverableEmail, returnUndeliverableEmailLabel);

            // The first three calls group the return profile controls with the include-return and
            // apply-return-profile boxes. The next six group the return service, contents and
            // undeliverable email rows, and their labels, with the return shipment boxes.
            LinkCheckboxEnablement(includeReturnCheck, exclusiveOptionCheckBox, applyReturnProfileCheck, applyReturnProfile);
            LinkCheckboxEnablement(applyReturnProfileCheck, applyReturnProfile, applyReturnProfileCheck, profileComboBox);
            LinkCheckboxEnablement(applyReturnProfileCheck, applyReturnProfile, applyReturnProfileCheck, returnProfileLabel);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnContentsCheck, returnContents);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnServiceCheck, returnServiceCombo);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnUndeliverableEmailCheck, returnUndeliverableEmail);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnUndeliverableEmailCheck, returnUndeliverableEmailLabel);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnServiceCheck, returnServiceLabel);
            LinkCheckboxEnablement(returnShipmentCheck, mutuallyExclusiveCheckBox, returnContentsCheck, returnContentsLabel);

            // Packages are on when the profile has at least one. For example, 3 packages gives
            // SelectedIndex 2, which shows 3 because item n sits at index n - 1, and with none,
            // SelectedIndex -1 leaves the combo empty. More than 25 packages would need an index
            // past the 25 items, which SelectedIndex rejects with ArgumentOutOfRangeException.
            packagesCheckBox.Checked = profile.Packages.Count > 0;
            packageCountComboBox.SelectedIndex = packagesCheckBox.Checked ? profile.Packages.Count - 1 : -1;
            packageCountComboBox.Enabled = packagesCheckBox.Checked;
            RefreshPackageControls();

            // The handlers are attached only after the initial values are set, so the assignments
            // above do not raise OnPackagesCheckedChanged or OnPackageCountChanged.
            packagesCheckBox.CheckedChanged += OnPackagesCheckedChanged;
            packageCountComboBox.SelectedIndexChanged += OnPackageCountChanged;
        }

        /// <summary>
        /// Determine whether the given service may be chosen
        /// </summary>
        private bool ResolveServiceCheckState(UpsServiceType upsService, bool isMailInnovationsEnabled, bool hasUpsGroundSaver)
        {
            // The Ground Saver test runs first, so a service that matches both helpers follows the
            // Ground Saver licence. Any service matching neither helper is allowed.
            if (UpsShipmentHelper.IsGroundSaverService(upsService))
            {
                return hasUpsGroundSaver;
            }

            if (UpsShipmentHelper.IsMailInnovationsService(upsService))
            {
                return isMailInnovationsEnabled;
            }

            return true;
        }

        /// <summary>
        /// Load the controls with value from the given email settings value
        /// </summary>
        private void LoadNotificationFlags(int? emailSettings, CheckBox notifyShipment, CheckBox notifyDelivery, CheckBox notifyException)
        {
            // Bit 1 is ship, bit 2 is delivery and bit 4 is exception, and any higher bits are
            // ignored. With no value, the boxes keep their current state rather than being
            // cleared.
            if (emailSettings.HasValue)
            {
                notifyShipment.Checked = (emailSettings.Value & 1) != 0;
                notifyDelivery.Checked = (emailSettings.Value & 2) != 0;
                notifyException.Checked = (emailSettings.Value & 4) != 0;
            }
        }

        /// <summary>
        /// Build the email settings value from the given controls
        /// </summary>
        private int? BuildNotificationFlags(CheckBox notifyShipment, CheckBox notifyDelivery, CheckBox notifyException)
        {
            // Whether the whole row is saved depends on the ship box's Enabled state alone. A
            // disabled ship box gives null, while an enabled row with nothing checked gives 0, so
            // null and 0 stay distinct.
            if (!notifyShipment.Enabled)
            {
                return null;
            }

            // Flags are OR-ed in. For example, ship and exception checked give 1 | 4 = 5, the same
            // value LoadNotificationFlags decodes back into those two boxes.
            int emailSetting = 0;
            if (notifyShipment.Checked)
            {
                emailSetting |= 1;
            }
            if (notifyDelivery.Checked)
            {
                emailSetting |= 2;
            }
            if (notifyException.Checked)
            {
                emailSetting |= 4;
            }

            return emailSetting;
        }

        /// <summary>
        /// Take from UI and save to profile
        /// </summary>
        public override void SaveToProfile()
        {
            // The base save runs first, so the three notification fields assigned below replace
            // whatever it wrote to them.
            base.SaveToProfile();

            // Each call reads the profile again through GetProfile(). The ship, delivery and
            // exception arguments follow the bit order 1, 2, 4.
            GetProfile().Ups.EmailNotifySender = BuildNotificationFlags(emailSenderShip, emailSenderDelivery, emailSenderException);
            GetProfile().Ups.EmailNotifyRecipient = BuildNotificationFlags(emailRecipientShip, emailRecipientDelivery, emailRecipientException);
            GetProfile().Ups.EmailNotifyOther = BuildNotificationFlags(emailOtherShip, emailOtherDelivery, emailOtherException);

            // Save all packages
            foreach (UpsPackageProfileControl control in packagesPanel.Controls)
            {
                // The enclosing foreach casts every child of packagesPanel to
                // UpsPackageProfileControl, so any other control type there throws
                // InvalidCastException. Only visible package controls are refreshed, and hidden
                // ones are skipped.
                if (control.Visible)
                {
                    control.Refresh();
                }
            }
        }
    }
}
