/*
 * Edits the FedEx-specific fields of one or more shipments. InitializeControls binds the
 * drop-downs and groups the notification check boxes into four lists, each list pairing four boxes
 * with four FedExNotificationType flags. LoadShipments then copies each loaded shipment's FedEx
 * entity values into the controls through BindingHelper. While it does so, it suspends the
 * rate-criteria and ShipSense change events and detaches the account, service, destination and
 * origin handlers, so that filling the controls does not trigger them. Email notifications are
 * stored as integer bit flags: on load the bits are read into the check boxes, and on save they
 * are merged back one bit at a time. The notification lists stay null until InitializeControls has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// User control for editing FedEx Shipments
    /// </summary>
    [ClassMetadata]
    public partial class FedExShipmentEditor : ShipmentEditor2
    {
        private bool isUpdatingControls;

        /// <summary>
        /// Each list holds four check box bindings in the order CreateNotificationList gives them.
        /// The same lists are used to read the flags into check boxes on load and to write them
        /// back on save.
        /// </summary>
        private ImmutableList<FedExNotificationBinding> senderNotificationFlags;
        private ImmutableList<FedExNotificationBinding> recipientNotificationFlags;
        private ImmutableList<FedExNotificationBinding> otherNotificationFlags;
        private ImmutableList<FedExNotificationBinding> brokerNotificationFlags;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Several controls hold entity fields that their names do not suggest. For example,
        /// autoPrintCheck holds ReturnsClearance, signatureCheck holds ThirdPartyConsignee and
        /// codSelector holds OriginResidentialDetermination. Follow the binding calls in
        /// LoadShipmentDetails rather than the control names.
        /// </summary>
        private CollapsiblePanel primaryAddressBox;
        private CollapsiblePanel accountPanel;
        private OriginAddressControl originControl;
        private Panel servicePanel;
        private Label serviceLabel;
        private Label accountLabel;
        private ShipmentTypeComboBox accountComboBox;
        private ShipmentTypeComboBox packagingComboBox;
        private Label packagingLabel;
        private ShipmentTypeComboBox serviceComboBox;
        private Label shipDateLabel;
        private Label deliveryDateLabel;
        private DateSelector shipDatePicker;
        private RateSection rateSection;
        private Label dropoffLabel;
        private ShipmentTypeComboBox payorTransportTypeComboBox;
        private ShipmentTypeComboBox payorCountryComboBox;
        private Label payorPostalCodeLabel;
        private TokenTextBox payorPostalCodeTextBox;
        private Label payorAccountLabel;
        private Label payorNameLabel;
        private Label payorCountryLabel;
        private Panel extraPanel;
        private EnhancedTextBox extraServiceNoteBox;
        private Label extraServiceLabel;
        private ShipmentTypeComboBox dropoffSelector;
        private Panel dropoffPanel;
        private TokenTextBox dropoffTokenEditor;
        private Panel homeDeliveryPanel;
        private CheckBox includeShipNotesCheck;
        private CollapsiblePanel homeDeliveryAddressBox;
        private Label homeDeliveryInstructionsLabel;
        private Label homeDeliveryDateLabel;
        private DateSelector deliveryDatePicker;
        private ShipmentTypeComboBox homeDeliveryTypeComboBox;
        private EnhancedTextBox homeDeliveryInstructionsBox;
        private EnhancedTextBox homeDeliveryPhoneBox;
        private Label signatureLabel;
        private CheckBox nonStandardContainerCheckBox;
        private CollapsiblePanel signaturePanelBox;
        private CollapsiblePanel dimensionsPanel;
        private TokenTextBox poNumberTokenEditor;
        private Label referenceInvoiceLabel;
        private TokenTextBox departmentTokenEditor;
        private Label referenceCustomerLabel;
        private ShipmentTypeComboBox dutiesSelector;
        private Label dutiesLabel;
        private TokenTextBox descriptionTokenEditor;
        private Label descriptionLabel;
        private TokenTextBox commentsTokenEditor;
        private Label referenceShipmentIntegrityLabel;
        private CollapsiblePanel deliveryPanel;
        private Label dropoffTypeLabel;
        private PictureBox fedExLogoPictureBox;
        private CheckBox senderEmailCheckBox;
        private CheckBox senderCopyCheckBox;
        private CheckBox holdAtLocationCheck;
        private CheckBox senderNotifyCheckBox;
        private Label notificationSenderLabel;
        private Label insuranceLabel;
        private Label notificationRecipientLabel;
        private Label notificationOtherLabel;
        private Label notificationBrokerLabel;
        private Label notificationShipLabel;
        private Label notificationExceptionLabel;
        private Label notificationDeliveryLabel;
        private KryptonBorderEdge notificationSeparatorEdge;
        private CheckBox otherEmailCheckBox;
        private CheckBox otherCopyCheckBox;
        private CheckBox otherShipmentCheckBox;
        private CheckBox otherNotifyCheckBox;
        private CheckBox recipientEmailCheckBox;
        private CheckBox recipientShipmentCheckBox;
        private CheckBox recipientNotifyCheckBox;
        private CheckBox recipientCopyCheckBox;
        private EnhancedTextBox otherEmailAddressBox;
        private EnhancedTextBox emailMessageBox;
        private Label emailMessageLabel;
        private KryptonBorderEdge emailBorderEdge;
        private CollapsiblePanel emailSubjectBox;
        private CheckBox insuranceCheck;
        private NumericInput originResidentialComboBox;
        private Label originResidentialLabel;
        private CheckBox originSameAsShipperCheckBox;
        private ShipmentTypeComboBox originTypeComboBox;
        private Label originTypeLabel;
        private OriginAddressControl originSettings;
        private Panel originPanel;
        private HyperlinkLabel dimensionsControl;
        private FieldLengthProvider weightUnitsControl;
        private CollapsiblePanel declaredValueBox;
        private CheckBox declaredValueCheck;
        private ShipmentTypeComboBox insuranceTypeSelector;
        private ShipmentTypeComboBox signatureOptionSelector;
        private Label smartPostLabel;
        private Label smartPostEndorsementLabel;
        private Label smartPostIndiciaLabel;
        private TokenTextBox shipNoteTokenEditor;
        private Label smartPostCustomerManifestLabel;
        private ShipmentTypeComboBox returnServiceSelector;
        private Label smartPostHubLabelCaption;
        private HelpLink2 customsValueControl;
        private Label customsValueLabel;
        private KryptonBorderEdge customsBorderEdge;
        private KryptonBorderEdge customsSeparatorEdge;
        private Label customsDescriptionLabel;
        private Label customsQuantityLabel;
        private Label customsWeightLabel;
        private Label customsUnitLabel;
        private Label customsTotalLabel;
        private Label customsCurrencyLabel;
        private Label customsCountryLabel;
        private Label customsNoteLabel;
        private PictureBox customsLogoPictureBox;
        private CheckBox deliveredDutyPaidCheckBox;
        private CheckBox returnsClearanceCheckBox;
        private CheckBox thirdPartyConsigneeCheckBox;
        private CheckBox declarationStatementCheckBox;
        private Label declarationLabel;
        private Label declarationTextLabel;
        private Label declarationNoteLabel;
        private ShipmentTypeComboBox codSelector;
        private EnhancedTextBox codNoteBox;
        private Label payorTransportNameLabel;
        private CollapsiblePanel codPanel;
        private ShipmentSaver accountRatesControl;
        private Label dutiesAccountLabel;
        private Label dutiesTypeLabel;
        private EnhancedTextBox dutiesAccountTextBox;
        private CollapsiblePanel dutiesPaymentBox;
        private FedExPackagesControl insuranceControl;
        private Panel insurancePanel;
        private CollapsiblePanel insuranceValueBox;
        private Label insuranceLabel2;
        private ShipmentTypeComboBox carrierAccountSelector;
        private CollapsiblePanel dimensionsSectionPanel;
        private PackageSummaryControl packageSummaryControl;
        private CheckBox autoPrintCheck;
        private Label returnsClearanceLabel;
        private CheckBox signatureCheck;
        private Label thirdPartyConsigneeLabel;
        private Label thirdPartyConsigneeNoteLabel;
        private CarrierSelectionControl shipmentEditor;
        private FedExShippingOptionsPanel accountRateProvider;
        private Panel bottomSpacer;
        private CheckBox deliveredDutyPaidCheckBoxEx;
        private Label deliveredDutyPaidLabel;
        private CheckBox declarationStatementCheckBoxEx;
        private Label columnHeaderLabel;
        private Label firstColumnLabel;
        private Label secondColumnLabel;
        private Label thirdColumnLabel;
        private Label senderRowLabel;
        private Label recipientRowLabel;
        private Label otherRowLabel;
        private KryptonBorderEdge notificationBorderEdge;

        /// <summary>
        /// Read-only aliases that return the section panels on each read. The code below uses
        /// sectionShipment directly rather than these aliases.
        /// </summary>
        private CollapsiblePanel shipmentSection => sectionShipment;
        private CollapsiblePanel recipientSection => sectionRecipient;
        private CollapsiblePanel labelOptionsSection => sectionLabelOptions;
        private CollapsiblePanel returnsSection => sectionReturns;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentEditor(RateGrid rateControl)
            : base(ShipmentTypeCode.FedEx, rateControl)
        {
            // accountRateProvider is one of the controls created here, so registering its
            // selection handler has to come after this call.
            InitializeComponent();

            accountRateProvider.AddSelectionChanged(HandleSelectionChanged);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        protected override void InitializeControls()
        {
            const int resourceKey = 16;

            // The base class initializes its own controls first. The FedEx-specific setup below
            // then runs on top of that.
            base.InitializeControls();

            // Position decides the flag, and each group orders its boxes differently. For the
            // sender, holdAtLocationCheck carries NotificationOfShipmentExceptions, while for the
            // recipient that flag goes to recipientNotifyCheckBox. The broker group reuses the
            // customs-related check boxes.
            senderNotificationFlags = CreateNotificationList(senderEmailCheckBox, senderNotifyCheckBox, senderCopyCheckBox, holdAtLocationCheck);
            recipientNotificationFlags = CreateNotificationList(recipientEmailCheckBox, recipientCopyCheckBox, recipientShipmentCheckBox, recipientNotifyCheckBox);
            otherNotificationFlags = CreateNotificationList(otherEmailCheckBox, otherNotifyCheckBox, otherCopyCheckBox, otherShipmentCheckBox);
            brokerNotificationFlags = CreateNotificationList(deliveredDutyPaidCheckBox, declarationStatementCheckBox, returnsClearanceCheckBox, thirdPartyConsigneeCheckBox);

            originControl.LoadOriginOptions(ShipmentTypeCode.FedEx);

            LoadAccounts();

            // The display and value members are set here, before LoadShipmentDetails assigns the
            // service list as the data source.
            serviceComboBox.DisplayMember = ResourceLookup.GetString("", resourceKey);
            serviceComboBox.ValueMember = ResourceLookup.GetString("", resourceKey);

            packagingComboBox.DisplayMember = ResourceLookup.GetString("", resourceKey);
            packagingComboBox.ValueMember = ResourceLookup.GetString("", resourceKey);

            // Each combo box is filled from an enum's descriptions. dropoffSelector and
            // codSelector pass a filter delegate that limits which values appear.
            // payorTransportTypeComboBox is bound to the same enum as dropoffSelector, but without
            // a filter.
            EnumDescriptions.BindComboBox<FedExDropoffType>(carrierAccountSelector);
            EnumDescriptions.BindComboBox<FedExSpecialServiceType>(dropoffSelector, DelegateCache.Instance.IsNotDefaultService);
            EnumDescriptions.BindComboBox<FedExHomeDeliveryType>(homeDeliveryTypeComboBox);
            EnumDescriptions.BindComboBox<FedExConfirmationType>(dutiesSelector);
            EnumDescriptions.BindComboBox<FedExPayorType>(originTypeComboBox);
            EnumDescriptions.BindComboBox<FedExSignatureOption>(signatureOptionSelector);
            EnumDescriptions.BindComboBox<FedExSmartPostEndorsement>(insuranceTypeSelector);
            EnumDescriptions.BindComboBox<FedExSpecialServiceType>(payorTransportTypeComboBox);
            EnumDescriptions.BindComboBox<FedExOriginResidentialDetermination>(codSelector, DelegateCache.Instance.IsNotDefaultCarrier);

            // The package count choices are filled once here. rateSection gets its shipment values
            // later, in LoadShipments.
            rateSection.PopulatePackageCountChoices();

            shipmentEditor.SetShipmentType(ShipmentTypeCode);

            // LoadCountries returns early if the country list is already bound, so calling
            // InitializeControls again does not rebind it.
            LoadCountries();
        }

        /// <summary>
        /// Create the list of notification controls for the notification list
        /// </summary>
        private ImmutableList<FedExNotificationBinding> CreateNotificationList(CheckBox first, CheckBox second, CheckBox third, CheckBox fourth)
        {
            // Builds an immutable list of four bindings. The first check box gets
            // ServiceAlertsOnException, the second TrackingLinkMessages, the third
            // NotificationOfShipmentCanceled and the fourth NotificationOfShipmentExceptions.
            return ImmutableList.Create(
                new FedExNotificationBinding(first, FedExNotificationType.ServiceAlertsOnException),
                new FedExNotificationBinding(second, FedExNotificationType.TrackingLinkMessages),
                new FedExNotificationBinding(third, FedExNotificationType.NotificationOfShipmentCanceled),
                new FedExNotificationBinding(fourth, FedExNotificationType.NotificationOfShipmentExceptions)
            );
        }

        /// <summary>
        /// Load the FedEx accounts into the account drop down
        /// </summary>
        public override void LoadAccounts()
        {
            const int resourceKey = 0;

            accountComboBox.DisplayMember = ResourceLookup.GetString("", resourceKey);
            accountComboBox.ValueMember = ResourceLookup.GetString("", resourceKey);

            // The account cache is queried here and again when the data source is built.
            if (FedExAccountCache.GetAccounts().Count > 0)
            {
                // Each cached account becomes a key/value item for the drop-down, and editing of
                // the account is enabled.
                accountComboBox.DataSource = FedExAccountCache.GetAccounts()
                    .Select(DelegateCache.Instance.CreateAccountKeyValue)
                    .ToList();
                accountComboBox.Enabled = true;
            }
            else
            {
                // With no accounts, the drop-down gets a single placeholder item with value 0 and
                // is disabled. This way the data source is never an empty list.
                accountComboBox.DataSource = new List<KeyValuePair<string, long>>
                {
                    new KeyValuePair<string, long>(ResourceLookup.GetString("", resourceKey), 0L)
                };
                accountComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Update the UI to reflect the data in the shipment.
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool displayFields)
        {
            // Both event types stay suspended for the whole load and are resumed only at the end
            // of this method.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // The handlers are removed before the base load and added again after it, so base
            // loading does not invoke them. Removing a handler first also means repeated loads do
            // not subscribe it twice.
            RecipientDestinationChanged -= OnShipmentsRefreshed;
            originControl.SettingsChanged -= OnLoadCore;

            base.LoadShipments(shipments, enableEditing, displayFields);

            RecipientDestinationChanged += OnShipmentsRefreshed;
            originControl.SettingsChanged += OnLoadCore;

            // The content panel itself stays enabled while each child follows enableEditing.
            // rateSection is skipped here because it gets enableEditing through its own
            // LoadShipments call below.
            sectionShipment.ContentPanel.Enabled = true;
            foreach (Control control in sectionShipment.ContentPanel.Controls)
            {
                if (control != rateSection)
                {
                    control.Enabled = enableEditing;
                }
            }

            // The hub list is filled before LoadShipmentDetails applies each shipment's
            // SmartPostHubID to this combo box.
            FedExRules.PopulateSmartPostHubComboBox(returnServiceSelector);

            // Load all the origins into the control
            originControl.SetShipments(shipments);

            // Disconnect the account changed event while the account is loaded
            accountComboBox.SelectedIndexChanged -= OnAccountSelected;

            // OnAccountSelected is detached around this call so that applying the stored account
            // IDs does not run it.
            LoadShipmentDetails();

            accountComboBox.SelectedIndexChanged += OnAccountSelected;

            // These child controls are loaded after the editor's own fields are set, using the
            // same LoadedShipments.
            rateSection.LoadShipments(LoadedShipments, enableEditing);
            insuranceControl.LoadShipments(LoadedShipments, enableEditing);

            ResizePanels();

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Source the editable fields from the loaded FedEx shipments
        /// </summary>
        [NDependIgnoreLongMethod]
        private void LoadShipmentDetails()
        {
            // These flags are gathered across all loaded shipments in the first loop. They then
            // decide which options are listed and which controls are visible.
            bool isInternational = false;
            FedExServiceType? sharedService = null;
            bool sameService = true;
            bool hasEndorsementService = false;
            bool hasSaturdayService = false;
            bool isLocalService = false;

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                ShipmentEntity overriddenShipment = ShipmentTypeManager2.GetOverriddenShipment(shipment);
                // isInternational is assigned on every pass, so after the loop it reflects only
                // the last shipment. The same holds for isLocalService and for bottomSpacer's
                // visibility.
                isInternational = !ShipmentTypeManager.CreateForShipment(shipment).IsDomesticAddress(overriddenShipment);

                FedExServiceType service = (FedExServiceType) shipment.FedEx.Service;

                isLocalService = FedExRules.IsLocalServiceType(service);
                bottomSpacer.Visible = isLocalService;

                // hasEndorsementService becomes true if any shipment uses an endorsement service,
                // and it is never reset to false.
                if (FedExRules.IsEndorsementService(service))
                {
                    hasEndorsementService = true;
                }

                // The first shipment sets sharedService, and any later mismatch clears
                // sameService. For services A, A, B, sharedService stays A until the third
                // shipment sets sameService to false, and the check after the loop then sets
                // sharedService to null.
                if (sharedService == null)
                {
                    sharedService = service;
                }
                else if (sharedService != service)
                {
                    sameService = false;
                }

                // One shipment whose service and ship date fall under the cutoff-day exception is
                // enough to show the Saturday delivery check box.
                if (FedExRules.IsCutoffDayException(service, shipment.ShipDate))
                {
                    hasSaturdayService = true;
                }
            }

            if (!sameService)
            {
                sharedService = null;
            }

            // The service handler is detached while the data source is replaced and values are
            // applied. It is then called once explicitly and attached again at the end.
            serviceComboBox.SelectedIndexChanged -= OnServiceTypeChanged;

            // The FedEx rate provider is resolved from a short-lived scope. The scope is disposed
            // once the service list has been materialized with ToList.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                ShippingRateProvider rateProvider = lifetimeScope.ResolveKeyed<ShippingRateProvider>(ShipmentTypeCode.FedEx);

                // Load the services in the drop down
                serviceComboBox.DataSource = rateProvider.GetDescriptions(LoadedShipments)
                    .Select(DelegateCache.Instance.CreatePackageTypeKeyValue)
                    .ToList();
            }

            // If they shared a service, show it, otherwise, show the placeholder
            FedExServiceType? selectedService = sameService ? sharedService : null;
            // A null service is passed when the shipments differ.
            LoadServiceOptions(selectedService);

            SetSignatureOption(hasEndorsementService, isInternational);

            // Visibility is set from the values gathered in the first loop, before the check
            // states are applied below.
            includeShipNotesCheck.Visible = hasSaturdayService;
            declarationStatementCheckBoxEx.Visible = isInternational;
            nonStandardContainerCheckBox.Visible = hasEndorsementService;

            UpdateFreightDetailsVisibility();

            using (new ControlUpdateScope())
            {
                // Every shipment's values are applied to the same controls in turn through
                // BindingHelper, so the controls end up showing the combined result of all loaded
                // shipments.
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    BindingHelper.ApplyMultiValue(accountComboBox, shipment.FedEx.FedExAccountID);
                    BindingHelper.ApplyMultiValue(serviceComboBox, (FedExServiceType) shipment.FedEx.Service);
                    BindingHelper.ApplyMultiValue(carrierAccountSelector, (FedExDropoffType) shipment.FedEx.DropoffType);
                    BindingHelper.ApplyMultiCheck(autoPrintCheck, shipment.FedEx.ReturnsClearance);
                    BindingHelper.ApplyMultiCheck(signatureCheck, shipment.FedEx.ThirdPartyConsignee);
                    BindingHelper.ApplyMultiDate(shipDatePicker, shipment.ShipDate.ToLocalTime());
                    BindingHelper.ApplyMultiValue(packagingComboBox, (FedExPackagingType) shipment.FedEx.PackagingType);
                    BindingHelper.ApplyMultiCheck(nonStandardContainerCheckBox, shipment.FedEx.NonStandardContainer);
                    BindingHelper.ApplyMultiValue(codSelector, (FedExOriginResidentialDetermination) shipment.FedEx.OriginResidentialDetermination);
                    BindingHelper.ApplyMultiValue(dutiesSelector, (FedExConfirmationType) shipment.FedEx.Signature);

                    // Package references
                    BindingHelper.ApplyMultiToken(departmentTokenEditor, shipment.FedEx.ReferenceCustomer);
                    BindingHelper.ApplyMultiToken(poNumberTokenEditor, shipment.FedEx.ReferenceInvoice);
                    BindingHelper.ApplyMultiToken(descriptionTokenEditor, shipment.FedEx.ReferencePO);
                    BindingHelper.ApplyMultiToken(commentsTokenEditor, shipment.FedEx.ReferenceShipmentIntegrity);

                    // Payor
                    BindingHelper.ApplyMultiValue(payorTransportTypeComboBox, (FedExSpecialServiceType) shipment.FedEx.PayorTransportType);
                    BindingHelper.ApplyMultiToken(dropoffTokenEditor, shipment.FedEx.PayorTransportAccount);
                    BindingHelper.ApplyMultiText(codNoteBox, shipment.FedEx.PayorTransportName);

                    // A null payor country or postal code is replaced with an empty string before
                    // the lookup and binding.
                    BindingHelper.ApplyMultiValue(payorCountryComboBox, CountryCodeHelper.GetCountryCode(shipment.FedEx.PayorCountryCode ?? string.Empty));
                    BindingHelper.ApplyMultiToken(payorPostalCodeTextBox, shipment.FedEx.PayorPostalCode ?? string.Empty);

                    BindingHelper.ApplyMultiValue(dropoffSelector, (FedExSpecialServiceType) shipment.FedEx.PayorDutiesType);
                    BindingHelper.ApplyMultiText(extraServiceNoteBox, shipment.FedEx.PayorDutiesAccount);

                    BindingHelper.ApplyMultiCheck(includeShipNotesCheck, shipment.FedEx.SaturdayDelivery);

                    // Home delivery
                    BindingHelper.ApplyMultiText(homeDeliveryInstructionsBox, shipment.FedEx.HomeDeliveryInstructions);
                    BindingHelper.ApplyMultiValue(homeDeliveryTypeComboBox, (FedExHomeDeliveryType) shipment.FedEx.HomeDeliveryType);
                    BindingHelper.ApplyMultiDate(deliveryDatePicker, shipment.FedEx.HomeDeliveryDate);
                    BindingHelper.ApplyMultiText(homeDeliveryPhoneBox, shipment.FedEx.HomeDeliveryPhone);

                    // SmartPost
                    BindingHelper.ApplyMultiValue(returnServiceSelector, shipment.FedEx.SmartPostHubID);
                    BindingHelper.ApplyMultiValue(signatureOptionSelector, (FedExSignatureOption) shipment.FedEx.SmartPostIndicia);
                    BindingHelper.ApplyMultiValue(insuranceTypeSelector, (FedExSmartPostEndorsement) shipment.FedEx.SmartPostEndorsement);
                    BindingHelper.ApplyMultiCheck(declaredValueCheck, shipment.FedEx.SmartPostConfirmation);
                    BindingHelper.ApplyMultiToken(shipNoteTokenEditor, shipment.FedEx.SmartPostCustomerManifest);

                    // Delivered Duty Paid?
                    BindingHelper.ApplyMultiCheck(deliveredDutyPaidCheckBoxEx, shipment.FedEx.DeliveredDutyPaid ?? false);

                    // Declaration statement flag
                    BindingHelper.ApplyMultiCheck(declarationStatementCheckBoxEx, shipment.FedEx.DeclarationStatement);

                    // The notification bits are applied per shipment, in the same loop as the
                    // other fields.
                    LoadEmailNotifications(shipment.FedEx);
                }

                // These two controls are loaded inside the same update scope as the field
                // bindings.
                accountRatesControl.LoadShipments(LoadedShipments);
                packageSummaryControl.LoadShipments(LoadedShipments);
            }

            // The handler is detached at this point, so it is called directly once. This updates
            // the dependent UI for the final service selection.
            OnServiceTypeChanged(this, EventArgs.Empty);

            serviceComboBox.SelectedIndexChanged += OnServiceTypeChanged;

            // The extra text runs last, so it reads the service combo's final state.
            UpdateExtraTextPanel();
            UpdateExtraText();
        }

        /// <summary>
        /// Show the freight details section when all selected services allow it
        /// </summary>
        private void UpdateFreightDetailsVisibility()
        {
            // Duplicate service codes are removed first, so each distinct service is tested once.
            List<int> selectedServices = LoadedShipments.Select(DelegateCache.Instance.GetServiceCode).Distinct().ToList();

            // The section is shown only if every distinct service passes the same test, either
            // every one IsValidService or every one IsPackagingServiceValue. A mix of the two
            // hides it. With no loaded shipments, All returns true on the empty list, so the
            // section is shown.
            signaturePanelBox.Visible = selectedServices.All(DelegateCache.Instance.IsValidService) ||
                selectedServices.All(FedExRules.IsPackagingServiceValue);

            if (signaturePanelBox.Visible)
            {
                accountRateProvider.ShowFreightDetails(LoadedShipments);
                // The panel height follows the provider's bottom edge plus 30 pixels, but only
                // when shown. A hidden panel keeps its previous height.
                signaturePanelBox.Height = accountRateProvider.Bottom + 30;
            }
        }

        /// <summary>
        /// Load email notifications from the given shipment into the UI
        /// </summary>
        private void LoadEmailNotifications(FedExShipmentEntity fedex)
        {
            // Each of the four integer fields is matched to its own group of check boxes.
            LoadNotificationCheckBoxes(fedex.EmailNotifySender, senderNotificationFlags);
            LoadNotificationCheckBoxes(fedex.EmailNotifyRecipient, recipientNotificationFlags);
            LoadNotificationCheckBoxes(fedex.EmailNotifyOther, otherNotificationFlags);
            LoadNotificationCheckBoxes(fedex.EmailNotifyBroker, brokerNotificationFlags);

            BindingHelper.ApplyMultiText(otherEmailAddressBox, fedex.EmailNotifyOtherAddress);
            BindingHelper.ApplyMultiText(emailMessageBox, fedex.EmailNotifyMessage);
        }

        /// <summary>
        /// Check the notification controls whose flag is set in the entity value
        /// </summary>
        private void LoadNotificationCheckBoxes(int fedexEmailNotificationEntityValue, IEnumerable<FedExNotificationBinding> notificationControls)
        {
            // The stored integer is cast to the flags enum, and each binding's check box is set
            // according to whether its flag bit is present. Bits with no binding in the list are
            // ignored.
            FedExNotificationType notificationTypes = (FedExNotificationType) fedexEmailNotificationEntityValue;

            foreach (FedExNotificationBinding notificationControl in notificationControls)
            {
                BindingHelper.ApplyMultiCheck(notificationControl.Control, notificationTypes.HasFlag(notificationControl.NotificationType));
            }
        }

        /// <summary>
        /// Save email notifications from the UI to the given shipment
        /// </summary>
        private void SaveEmailNotifications(FedExShipmentEntity fedex)
        {
            // Each field starts from its current stored value, so bits not tied to any of the four
            // check boxes are kept unchanged.
            fedex.EmailNotifySender = ApplyNotificationFlags(fedex.EmailNotifySender, senderNotificationFlags);
            fedex.EmailNotifyRecipient = ApplyNotificationFlags(fedex.EmailNotifyRecipient, recipientNotificationFlags);
            fedex.EmailNotifyOther = ApplyNotificationFlags(fedex.EmailNotifyOther, otherNotificationFlags);
            fedex.EmailNotifyBroker = ApplyNotificationFlags(fedex.EmailNotifyBroker, brokerNotificationFlags);

            BindingHelper.ReadMultiText(otherEmailAddressBox, value => fedex.EmailNotifyOtherAddress = value);
            BindingHelper.ReadMultiText(emailMessageBox, value => fedex.EmailNotifyMessage = value);
        }

        /// <summary>
        /// Save the email notifications to an email notification enum that we would save to the database
        /// </summary>
        private int ApplyNotificationFlags(int fedexEmailNotificationEntityValue, IEnumerable<FedExNotificationBinding> notificationControls)
        {
            // Folds the four bindings over the starting value. Each step may set or clear one bit
            // and hands the result on to the next step.
            return notificationControls.Aggregate(fedexEmailNotificationEntityValue, ApplyNotificationFlag);
        }

        /// <summary>
        /// Update the email notifications value for the given control
        /// </summary>
        private int ApplyNotificationFlag(int fedexEmailNotificationEntityValue, FedExNotificationBinding notificationControl)
        {
            // The value changes only if ReadMultiCheck invokes the callback. Otherwise it is
            // returned unchanged.
            BindingHelper.ReadMultiCheck(notificationControl.Control, f => fedexEmailNotificationEntityValue = SetNotificationFlag(f, fedexEmailNotificationEntityValue, notificationControl.NotificationType));

            return fedexEmailNotificationEntityValue;
        }

        /// <summary>
        /// Set the flag if the shouldSet parameter is true
        /// </summary>
        private int SetNotificationFlag(bool shouldSet, int fedexEmailNotificationEntityValue, FedExNotificationType flag)
        {
            // Setting ORs the flag bit in, and clearing ANDs with its complement. For example,
            // with bits 0110 and flag 0010, clearing gives 0100. With flag 1000, setting gives
            // 1110. Other bits are never touched.
            return shouldSet ?
                fedexEmailNotificationEntityValue | (int) flag :
                fedexEmailNotificationEntityValue & ~(int) flag;
        }

        /// <summary>
        /// Reset the controls
        /// </summary>
        public override void OnReset()
        {
            // Only the rate section is reset. The other fields keep their values.
            rateSection.Reset();
        }

        /// <summary>
        /// Show the selected service as the extra text of the shipment section
        /// </summary>
        private void UpdateExtraText()
        {
            const int resourceKey = 1;

            // When the shipments have different services, the section shows a fixed resource
            // string instead of a service name.
            if (serviceComboBox.MultiValued)
            {
                sectionShipment.ExtraText = ResourceLookup.GetString("", resourceKey);
                return;
            }

            // With no selected value the extra text is left as it was, so an earlier description
            // remains.
            object selectedValue = serviceComboBox.SelectedValue;
            if (selectedValue != null)
            {
                FedExServiceType serviceType = (FedExServiceType) selectedValue;
                sectionShipment.ExtraText = EnumDescriptions.GetDescription(serviceType);
            }
        }

        /// <summary>
        /// Toggle on/off the payor controls
        /// </summary>
        private void SetPayorControlsEnabled(bool enabled)
        {
            // All four payor controls follow the same flag together.
            originResidentialComboBox.Enabled = enabled;
            originSameAsShipperCheckBox.Enabled = enabled;
            originTypeComboBox.Enabled = enabled;
            originSettings.Enabled = enabled;
        }

        /// <summary>
        /// Toggle on/off the duties controls
        /// </summary>
        private void SetDutiesControlsEnabled(bool enabled)
        {
            dutiesTypeLabel.Enabled = enabled;
            dutiesAccountLabel.Enabled = enabled;
            dutiesAccountTextBox.Enabled = enabled;
        }

        /// <summary>
        /// Called when the payor check box changes
        /// </summary>
        private void OnOriginCheckedChanged(object sender, EventArgs e)
        {
            // The payor controls follow insuranceCheck directly. The duties controls also need
            // originSettings to be set to Other. For example, checked with kind Other enables both
            // groups, while checked with any other kind enables only the payor controls.
            SetPayorControlsEnabled(insuranceCheck.Checked);

            bool dutiesEnabled = insuranceCheck.Checked && originSettings.SelectedKind == OriginType.Other;
            SetDutiesControlsEnabled(dutiesEnabled);
        }

        /// <summary>
        /// Load the countries into the payor country drop down
        /// </summary>
        private void LoadCountries()
        {
            const int resourceKey = 17;

            // The list is bound only once. Later calls leave the data source and the current
            // selection alone.
            if (payorCountryComboBox.DataSource != null)
            {
                return;
            }

            // The members are set before the data source is assigned. The default country comes
            // from a resource lookup, converted through CountryCodeHelper.
            payorCountryComboBox.DisplayMember = ResourceLookup.GetString("", resourceKey);
            payorCountryComboBox.ValueMember = ResourceLookup.GetString("", resourceKey);
            payorCountryComboBox.DataSource = new AddressEditor.CountryList();
            payorCountryComboBox.SelectedValue = CountryCodeHelper.GetCountryCode(ResourceLookup.GetString("", resourceKey));
        }
    }
}
