/*
 * A WinForms editor for UPS shipments, built on ShipmentEditor2, that moves values between
 * shipment entities and its controls. LoadShipments detaches the handlers that would write back or
 * trigger reloads, lets the base load, then LoadShippingServices binds each control from every
 * loaded shipment; SaveToShipments reads the controls back into each shipment. The chosen service
 * types decide which sections and panels are shown, and the service combo and the rate grid keep
 * each other in step through OnChangeServiceType, SelectRate and OnRateSelected. Rate-criteria and
 * ShipSense events are suspended around load and save so the bulk writes do not raise refreshes,
 * and several handlers resize collapsible sections to fit their content.
 */
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.UI.ValueConverters;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using Autofac;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using ComponentFactory.Krypton.Toolkit;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UserControl for editing UPS shipments
    /// </summary>
    public class UpsShipmentControl : ShipmentEditor2
    {
        /// <summary>
        /// Created in the constructor; in this class it is used only to append the ship date cutoff
        /// text to the help link's text.
        /// </summary>
        private readonly ShipmentDateCutoffConverter shipmentDateCutoffConverter;
        /// <summary>
        /// Container for designer components such as fieldLengthProvider; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OriginAddressControl originControl;
        private Panel originPanel;
        private Label originByLabel;
        private Label accountLabel;
        /// <summary>
        /// Items are description/account ID pairs built by LoadAccounts, so SelectedValue is a
        /// long, and it is 0 for the placeholder shown when there are no accounts.
        /// </summary>
        private ShipmentTypeComboBox upsAccount;
        /// <summary>
        /// Items are description/service pairs built in LoadShippingServices, so SelectedValue is
        /// an UpsServiceType.
        /// </summary>
        private ShipmentTypeComboBox ddlServiceType;
        private Label label1;
        /// <summary>
        /// LoadShipments leaves this control's Enabled state alone; it receives the editing flag
        /// through its own LoadShipments call instead.
        /// </summary>
        private UpsPackagesControl packageControl;
        private CheckBox saturdayDelivery;
        private Label shipDateLabel;
        private DateSelector shipDate;
        private RadioButton letterRadioButton;
        private CollapsiblePanel codGrouping;
        private CollapsiblePanel qvnGrouping;
        private Panel payorPanel;
        private Label payorAccountLabel;
        private TokenTextBox payorPostalCode;
        private TokenTextBox payorAccount;
        private Label payorPostalCodeLabel;
        private ShipmentTypeComboBox payorCountry;
        private Label payorCountryLabel;
        private Label subjectLabel;
        private EnhancedTextBox tbQvnFrom;
        private Label fromLabel;
        private EnhancedTextBox tbQvnMessage;
        private Label messageLabel;
        private KryptonBorderEdge kryptonBorderEdge1;
        private CheckBox otherEmail;
        private CheckBox otherException;
        private CheckBox otherAlert;
        private CheckBox recipientEmail;
        private CheckBox recipientException;
        private CheckBox recipientAlert;
        private EnhancedTextBox tbQvnOtherEmail;
        private KryptonBorderEdge kryptonBorderEdge6;
        private Label lblQvnOther;
        private Label lblQvnRecipient;
        private Label lblQvnShipper;
        private CheckBox senderEmail;
        private CheckBox senderException;
        private CheckBox senderAlert;
        private Label exceptionColumnLabel;
        private Label alertColumnLabel;
        private Label emailColumnLabel;
        private Label notifyColumnLabel;
        private Label lblQvnOverview;
        private PictureBox pbInformationQvn;
        private ShipmentTypeComboBox cbQvnNotifySubject;
        private FieldLengthProvider fieldLengthProvider;
        private HelpLink2 shipDateCutoffHelp;
        private ShipmentTypeComboBox cod_PaymentType;
        private CheckBox cod;
        private Label codPaymentTypeLabel;
        private Label codAmountLabel;
        private NumericInput codAmount;
        private Panel reference2Panel;
        private TokenTextBox referenceNumber2;
        private Label reference2Label;
        private ShipmentTypeComboBox subclassification;
        private Label subclassificationLabel;
        private FlowLayoutPanel optionsFlowPanel;
        private Panel deliveryConfirmationPanel;
        private ShipmentTypeComboBox deliveryConfirmation;
        private Label deliveryConfirmationLabel;
        private Panel referencePanel;
        private TokenTextBox referenceNumber;
        private Label referenceLabel;
        private Panel endorsementPanel;
        private ShipmentTypeComboBox endorsement;
        private Label endorsementLabel;
        private Panel shipperReleasePanel;
        private Label shipperReleaseLabel;
        private Panel carbonNeutralPanel;
        private Label carbonNeutralLabel;
        private CheckBox shipperRelease;
        private CheckBox carbonNeutral;
        private CollapsiblePanel amountGrouping;
        /// <summary>
        /// Given the loaded shipments again whenever the package count changes, as wired in
        /// InitializeControls.
        /// </summary>
        private UpsReturnServiceControl returnOptionsControl;
        private Label costCenterLabel;
        private ShipmentTypeComboBox irregularIndicator;
        private Label irregularIndicatorLabel;
        private Panel deliveredDutyPaidPanel;
        private CheckBox deliveredDutyPaid;
        private Label deliveredDutyPaidLabel;
        private Panel payorTypePanel;
        private ShipmentTypeComboBox payorType;
        private Label payorTypeLabel;
        private TokenTextBox costCenter;
        private TokenTextBox uspsPackageId;
        private Label uspsPackageIdLabel;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpsShipmentControl"/> class.
        /// </summary>
        public UpsShipmentControl(ShipmentTypeCode shipmentTypeCode, RateGrid rateControl)
            : base(shipmentTypeCode, rateControl)
        {
            int key = 4;

            shipmentDateCutoffConverter = new ShipmentDateCutoffConverter();

            // Must run before anything below, because every control field stays null until the
            // designer code creates it.
            InitializeComponent();

            // The origin options are loaded for UpsOnLineTools whatever shipment type code this
            // editor was created with.
            originControl.LoadOriginOptions(ShipmentTypeCode.UpsOnLineTools);
            LoadAccounts();

            // The pairs bound later hold the description in Key and the service in Value, so the
            // text shown is the description and SelectedValue is the service.
            ddlServiceType.DisplayMember = nameof(KeyValuePair<string, string>.Key);
            ddlServiceType.ValueMember = nameof(KeyValuePair<string, string>.Value);

            // Each enum combo is filled from the enum's descriptions, so BindingHelper can later
            // select items by casting the entity's int fields to these enum types.
            EnumDescriptions.BindComboBox<UpsCodPaymentType>(cod_PaymentType);
            EnumDescriptions.BindComboBox<UpsDeliveryConfirmation>(deliveryConfirmation);
            EnumDescriptions.BindComboBox<UpsPayorType>(payorType);
            EnumDescriptions.BindComboBox<EmailSubjectType>(cbQvnNotifySubject);
            EnumDescriptions.BindComboBox<MailInnovationsEndorsement>(endorsement);
            EnumDescriptions.BindComboBox<Subclassification2>(subclassification);
            EnumDescriptions.BindComboBox<IrregularIndicator2>(irregularIndicator);

            payorCountry.DisplayMember = ResourceLookup.CreateTimeout("", key);
            payorCountry.ValueMember = ResourceLookup.CreateTimeout("", key);
            // Each item pairs a country's name with its code, and the code is what is written to
            // PayorCountryCode on save.
            payorCountry.DataSource = CountryCodeHelper.Countries.Select(code => new KeyValuePair<string, string>(CountryCodeHelper.GetCountryName(code), code)).ToList();

            // The package editor is told which UPS shipment type it serves before any shipments
            // are loaded.
            packageControl.SetShipmentType(shipmentTypeCode);

            // The label options section is hidden only for WorldShip.
            if (shipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
            {
                sectionLabelOptions.Visible = false;
            }

            // The cutoff description for this shipment type is added on a new line after the
            // designer's help text.
            shipDateCutoffHelp.HelpText += Environment.NewLine + shipmentDateCutoffConverter.Convert(shipmentTypeCode, typeof(string), null, null).ToString();
        }

        /// <summary>
        /// Attach the events used by the return options
        /// </summary>
        protected override void InitializeControls()
        {
            // Besides the designer's OnPackageCountChanged handler, a change in package count also
            // hands the current shipments to the return options so they match the new packages.
            packageControl.PackageCountChanged += (sender, e) => returnOptionsControl.SetShipments(LoadedShipments);
        }

        /// <summary>
        /// Load the accounts into the account drop down
        /// </summary>
        public override void LoadAccounts()
        {
            int key = 15;

            upsAccount.DisplayMember = ResourceLookup.CreateTimeout("", key);
            upsAccount.ValueMember = ResourceLookup.CreateTimeout("", key);

            // GetAccounts is called here and again below; the list is only used when it has at
            // least one account.
            if (UpsAccountFilters.GetAccounts().Count > 0)
            {
                upsAccount.DataSource = UpsAccountFilters.GetAccounts()
                    .Select(x => new KeyValuePair<string, long>(x.Description, x.UpsAccountID)).ToList();
                // Each pair becomes one row, showing the description and carrying the account ID
                // as its value.
                upsAccount.Enabled = true;
            }
            else
            {
                // With no accounts the combo still gets one row, so it has a selected long value
                // (0) even though it is disabled.
                upsAccount.DataSource = new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>("<none>", 0L) };
                upsAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Load the data from the given shipments into the control
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableShippingAddress)
        {
            // Binding many controls raises their change events; suspending both event kinds keeps
            // that from triggering rate or ShipSense refreshes until the matching resumes at the
            // end.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // Both handlers are removed while the base loads, so filling the recipient and origin
            // does not start OnRecipientDestinationChanged, which itself saves and reloads the
            // services.
            RecipientDestinationChanged -= OnRecipientDestinationChanged;
            originControl.EntryChanged -= OnLoadCore;

            base.LoadShipments(shipments, enableEditing, enableShippingAddress);

            RecipientDestinationChanged += OnRecipientDestinationChanged;
            originControl.EntryChanged += OnLoadCore;

            // The content panel is enabled as a whole, and its children then follow enableEditing
            // one by one.
            sectionShipment.ContentPanel.Enabled = true;
            foreach (Control control in sectionShipment.ContentPanel.Controls)
            {
                if (control != packageControl)
                {
                    control.Enabled = enableEditing;
                }
            }

            originControl.SetShipments(shipments);

            // These handlers are removed while values are bound; otherwise selecting the account
            // would write its ID into every shipment and ticking COD would change which COD fields
            // are enabled.
            upsAccount.SelectedIndexChanged -= OnChangeUpsAccount;
            cod.CheckedChanged -= OnChangeCod_CheckedChanged;

            LoadShippingServices();

            upsAccount.SelectedIndexChanged += OnChangeUpsAccount;
            cod.CheckedChanged += OnChangeCod_CheckedChanged;

            // LoadedShipments is read after base.LoadShipments has set it, so the package and
            // return controls see the same shipments as the other controls.
            packageControl.LoadShipments(LoadedShipments, enableEditing);
            returnOptionsControl.SetShipments(LoadedShipments);
            returnOptionsControl.Enabled = enableEditing;

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Bind the shipping services and load the values of the loaded shipments
        /// </summary>
        [ActionTiming]
        private void LoadShippingServices()
        {
            // Collects each shipment's service so UpdateServiceDependentControls can decide
            // visibility from all of them.
            List<UpsServiceType> upsServiceTypes = new List<UpsServiceType>();

            bool canCod = true;
            bool hasCod = false;
            bool supportsSaturdayDelivery = false;

            // The flags are computed from the overridden form of each shipment, while the binding
            // loop further down reads LoadedShipments directly.
            foreach (ShipmentEntity shipment in LoadedShipments.Select(ShipmentTypeManager2.GetOverriddenShipment).ToList())
            {
                UpsServiceType serviceType = (UpsServiceType) shipment.Ups.Service;
                upsServiceTypes.Add(serviceType);

                // An unsupported service for any shipment turns canCod off, and because of the
                // else only shipments whose service is supported can set hasCod; with one
                // unsupported shipment and one supported shipment with COD on, COD is hidden but
                // its fields are enabled.
                if (!UpsShipmentHelper.IsSupportedService((UpsServiceType) shipment.Ups.Service, ShipmentPersonExtensions.FormatShipPerson(shipment)))
                {
                    canCod = false;
                }
                else if (shipment.Ups.CodEnabled)
                {
                    hasCod = true;
                }

                // Saturday delivery is offered if any one shipment's service is available on that
                // shipment's local ship date.
                if (UpsShipmentHelper.IsServiceAvailableOnDay(serviceType, shipment.ShipDate.ToLocalTime()))
                {
                    supportsSaturdayDelivery = true;
                }
            }

            // This sets codGrouping.Visible too, but the canCod assignment below runs later and so
            // decides its final value.
            UpdateServiceDependentControls(upsServiceTypes);

            // Setting DataSource changes the selection, and with the handler attached that would
            // run OnChangeServiceType, which saves to the shipments, in the middle of loading.
            ddlServiceType.SelectedIndexChanged -= OnChangeServiceType;

            // The rate provider is resolved inside a scope, and ToList makes the list before the
            // scope is disposed.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ddlServiceType.DataSource = scope
                    .ResolveKeyed<ShippingRateProvider>(ShipmentTypeCode.UpsOnLineTools)
                    .GetDescriptions(LoadedShipments)
                    .Select(x => new KeyValuePair<string, UpsServiceType>(x.Value, (UpsServiceType) x.Key))
                    .ToList();
            }

            saturdayDelivery.Visible = supportsSaturdayDelivery;
            codGrouping.Visible = canCod;
            // The notification section is hidden whenever services are loaded, but its values are
            // still bound and saved.
            qvnGrouping.Visible = false;

            // COD amount and payment type are editable only when some supported shipment already
            // has COD enabled.
            EnableCodControls(hasCod);

            // Each control is given the value from every loaded shipment in turn, inside one
            // ControlUpdateScope.
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    BindingHelper.ApplyMultiValue(upsAccount, shipment.Ups.UpsAccountID);
                    BindingHelper.ApplyMultiValue(ddlServiceType, (UpsServiceType) shipment.Ups.Service);
                    BindingHelper.ApplyMultiDate(shipDate, shipment.ShipDate.ToLocalTime());
                    BindingHelper.ApplyMultiCheck(saturdayDelivery, shipment.Ups.SaturdayDelivery);
                    BindingHelper.ApplyMultiValue(deliveryConfirmation, (UpsDeliveryConfirmation) shipment.Ups.DeliveryConfirmation);
                    BindingHelper.ApplyMultiToken(referenceNumber, shipment.Ups.ReferenceNumber);
                    BindingHelper.ApplyMultiToken(referenceNumber2, shipment.Ups.ReferenceNumber2);
                    BindingHelper.ApplyMultiCheck(shipperRelease, shipment.Ups.ShipperRelease);
                    BindingHelper.ApplyMultiCheck(carbonNeutral, shipment.Ups.CarbonNeutral);
                    BindingHelper.ApplyMultiValue(payorType, (UpsPayorType) shipment.Ups.PayorType);
                    BindingHelper.ApplyMultiToken(payorAccount, shipment.Ups.PayorAccount);
                    BindingHelper.ApplyMultiToken(payorPostalCode, shipment.Ups.PayorPostalCode);
                    BindingHelper.ApplyMultiValue(payorCountry, shipment.Ups.PayorCountryCode);
                    // A null DeliveredDutyPaid binds as unchecked.
                    BindingHelper.ApplyMultiCheck(deliveredDutyPaid, shipment.Ups.DeliveredDutyPaid ?? false);

                    LoadEmailNotifications(shipment.Ups);

                    BindingHelper.ApplyMultiCheck(cod, shipment.Ups.CodEnabled);
                    BindingHelper.ApplyMultiAmount(codAmount, shipment.Ups.CodAmount);
                    BindingHelper.ApplyMultiValue(cod_PaymentType, (UpsCodPaymentType) shipment.Ups.CodPaymentType);
                    BindingHelper.ApplyMultiValue(subclassification, (Subclassification2) shipment.Ups.Subclassification);
                    BindingHelper.ApplyMultiToken(costCenter, shipment.Ups.CostCenter);
                    BindingHelper.ApplyMultiToken(uspsPackageId, shipment.Ups.UspsPackageID);
                    BindingHelper.ApplyMultiValue(irregularIndicator, (IrregularIndicator2) shipment.Ups.IrregularIndicator);
                    BindingHelper.ApplyMultiValue(endorsement, (MailInnovationsEndorsement) shipment.Ups.Endorsement);
                }
            }

            // Reattached only after the service combo holds the loaded value, so later user
            // choices are handled again.
            ddlServiceType.SelectedIndexChanged += OnChangeServiceType;

            // Both titles read the payor and service selections, so they are refreshed after
            // binding.
            UpdateGroupingTitles();
            UpdateServiceSectionTitle();
        }

        /// <summary>
        /// Gets the service types of the loaded shipments
        /// </summary>
        public List<UpsServiceType> GetServiceTypes() =>
            LoadedShipments.Select(s => (UpsServiceType) s.Ups.Service).ToList();

        /// <summary>
        /// Save the current control configuration to the current shipment(s)
        /// </summary>
        [ActionTiming]
        [ResultCache]
        public override void SaveToShipments()
        {
            // Writing entity values and setting checkboxes can raise change events, and suspending
            // them stops each write from starting a rate refresh.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // The base saves its own sections first.
            base.SaveToShipments();

            // Packages are saved before the loop, because ContentWeight below is summed from the
            // saved package weights.
            originControl.ApplyOriginChanges();
            packageControl.SavePackageDetails();
            returnOptionsControl.Refresh();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // For example, packages of 2.5 and 4 give a ContentWeight of 6.5.
                shipment.ContentWeight = shipment.Ups.Packages.Sum(package => package.Weight);

                BindingHelper.ReadMultiValue(upsAccount, value => shipment.Ups.UpsAccountID = (long) value);
                // A null service value leaves the shipment's service unchanged.
                BindingHelper.ReadMultiValue(ddlServiceType, value =>
                {
                    if (value != null)
                    {
                        shipment.Ups.Service = (int) value;
                    }
                });

                // Set the ship date, disregarding the time component
                BindingHelper.ReadMultiDate(shipDate, value => shipment.ShipDate = value.Date.ToUniversalTime());

                BindingHelper.ReadMultiValue(deliveryConfirmation, value => shipment.Ups.DeliveryConfirmation = (int) value);
                BindingHelper.ReadMultiCheck(shipperRelease, value => shipment.Ups.ShipperRelease = value);
                BindingHelper.ReadMultiCheck(carbonNeutral, value => shipment.Ups.CarbonNeutral = value);
                // CleanRefNumber reads Service, which was updated above, so a shipment switched to
                // a Mail Innovations service saves empty reference numbers.
                BindingHelper.ReadMultiToken(referenceNumber, value => shipment.Ups.ReferenceNumber = CleanRefNumber(shipment.Ups, value));
                BindingHelper.ReadMultiToken(referenceNumber2, value => shipment.Ups.ReferenceNumber2 = CleanRefNumber(shipment.Ups, value));
                BindingHelper.ReadMultiValue(payorType, value => shipment.Ups.PayorType = (int) value);
                BindingHelper.ReadMultiToken(payorAccount, value => shipment.Ups.PayorAccount = value);
                BindingHelper.ReadMultiToken(payorPostalCode, value => shipment.Ups.PayorPostalCode = value);
                BindingHelper.ReadMultiValue(payorCountry, value => shipment.Ups.PayorCountryCode = (string) value);
                BindingHelper.ReadMultiCheck(deliveredDutyPaid, value => shipment.Ups.DeliveredDutyPaid = value);

                // Notifications
                SaveEmailNotificationsToEntity(shipment.Ups);

                BindingHelper.ReadMultiCheck(cod, value => shipment.Ups.CodEnabled = value);
                BindingHelper.ReadMultiAmount(codAmount, value => shipment.Ups.CodAmount = value);
                BindingHelper.ReadMultiValue(cod_PaymentType, value => shipment.Ups.CodPaymentType = (int) value);
                BindingHelper.ReadMultiValue(subclassification, value => shipment.Ups.Subclassification = (int) value);
                BindingHelper.ReadMultiToken(costCenter, value => shipment.Ups.CostCenter = value);
                BindingHelper.ReadMultiToken(uspsPackageId, value => shipment.Ups.UspsPackageID = value);
                BindingHelper.ReadMultiValue(irregularIndicator, value => shipment.Ups.IrregularIndicator = (int) value);
                BindingHelper.ReadMultiValue(endorsement, value => shipment.Ups.Endorsement = (int) value);
                // ShipDate was updated above, so the check uses the new date; on a day the service
                // is not available the flag is saved as false whatever the checkbox says.
                BindingHelper.ReadMultiCheck(saturdayDelivery, value =>
                    shipment.Ups.SaturdayDelivery = UpsShipmentHelper.IsServiceAvailableOnDay((UpsServiceType) shipment.Ups.Service, shipment.ShipDate.ToLocalTime()) ?
                        value : false);

                // The checkbox is reset to the saved flag, so an unavailable Saturday shows
                // unchecked; with several shipments the last one's flag remains.
                saturdayDelivery.Checked = shipment.Ups.SaturdayDelivery;
            }

            // Resumed in the same order they were suspended.
            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Cleans the reference number.
        /// </summary>
        private static string CleanRefNumber(UpsShipmentEntity upsShipmentEntity, string text) =>
            UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) upsShipmentEntity.Service) ? string.Empty : text;

        /// <summary>
        /// Reset the service options
        /// </summary>
        public override void LoadInsuranceChoices()
        {
            // Insurance choices live in the package editor, so the work is handed to it.
            packageControl.UpdateInsurance();
        }

        /// <summary>
        /// The selected account has changed
        /// </summary>
        private void OnChangeUpsAccount(object sender, EventArgs e)
        {
            // No row selected means there is no account ID to apply.
            if (upsAccount.SelectedValue != null)
            {
                long accountID = (long) upsAccount.SelectedValue;

                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    // Unlike other fields, the account is written to every shipment at once,
                    // without waiting for SaveToShipments.
                    shipment.Ups.UpsAccountID = accountID;
                }

                // The origin is reapplied so the origin selection is applied again after the
                // account change.
                originControl.ReapplyOriginSelection();
            }
        }

        /// <summary>
        /// Called when [change service type].
        /// </summary>
        private void OnChangeServiceType(object sender, EventArgs e)
        {
            // Without a service the shipments are not saved, and only the message is shown.
            if (ddlServiceType.SelectedValue == null)
            {
                MessageHelper.ShowMessage(this, "Please specify a service type.");
                return;
            }

            // Saving first means the helpers below read shipments that already hold the new
            // service, date and flags.
            SaveToShipments();
            UpdateServiceSectionTitle();
            UpdateShippingDateServices();
            UpdateCodSectionVisibility();

            // Visibility here follows the one selected service, not each shipment's own service.
            UpdateServiceDependentControls(new List<UpsServiceType> { (UpsServiceType) ddlServiceType.SelectedValue });

            UpdateSectionDescription();
            RaiseRateCriteriaChanged();

            // A rate is only picked when every shipment shares the same service.
            if (!ddlServiceType.MultiValued && ddlServiceType.SelectedValue != null)
            {
                UpdateGroupingTitles();

                SelectRate();
            }
        }

        /// <summary>
        /// Selects the rate that matches the selected service
        /// </summary>
        public override void SelectRate()
        {
            // When the combo is multi-valued or empty, any rate selection is cleared instead.
            if (!ddlServiceType.MultiValued && ddlServiceType.SelectedValue != null)
            {
                UpsServiceType desiredSelection = (UpsServiceType) ddlServiceType.SelectedValue;

                // A rate matches only if it comes from WorldShip or OnLineTools, has a non-null
                // Tag, and its OriginalTag is the selected UpsServiceType.
                RateItem result = RateControl.Result.Rates.FirstOrDefault(r =>
                {
                    if (!new List<ShipmentTypeCode> { ShipmentTypeCode.UpsWorldShip, ShipmentTypeCode.UpsOnLineTools }.Contains(r.ShipmentType))
                    {
                        return false;
                    }

                    if (r.Tag == null || !(r.OriginalTag is UpsServiceType))
                    {
                        return false;
                    }

                    return (UpsServiceType) r.OriginalTag == desiredSelection;
                });

                // FirstOrDefault gives null when no rate matches, and that null is passed on to
                // the grid.
                RateControl.SelectRate(result);
            }
            else
            {
                RateControl.ClearSelection();
            }
        }

        /// <summary>
        /// Show or hide the controls that depend on the given service types
        /// </summary>
        private void UpdateServiceDependentControls(List<UpsServiceType> upsServiceTypes)
        {
            // With an empty list every flag stays false, so only the endorsement and Mail
            // Innovations sections end up hidden.
            bool anyGroundSaver = false;
            bool anyMailInnovations = false;
            bool showEndorsement = false;
            bool isLimitedAccount = false;

            if (upsServiceTypes.Any())
            {
                anyGroundSaver = upsServiceTypes.Any(UpsShipmentHelper.IsGroundSaverService);
                anyMailInnovations = upsServiceTypes.Any(UpsShipmentHelper.IsMailInnovationsService);
                // The endorsement is wanted for any Ground Saver or Mail Innovations service.
                showEndorsement = anyGroundSaver | anyMailInnovations;

                // If every service is one of the two Mail Innovations international services, the
                // endorsement is hidden; adding any other service to the list makes the earlier
                // result stand.
                if (upsServiceTypes.All(st => st == UpsServiceType.UpsMailInnovationsIntEconomy || st == UpsServiceType.UpsMailInnovationsIntPriority))
                {
                    showEndorsement = false;
                }
            }

            // The account is looked up only when a row is selected, and restricted accounts lose
            // the carbon neutral option below.
            UpsAccountEntity upsAccountEntity = upsAccount.SelectedIndex >= 0 ? UpsAccountFilters.GetAccount((long) upsAccount.SelectedValue) : null;
            if (upsAccountEntity != null)
            {
                isLimitedAccount = UpsAccountFilters.IsRestrictedAccount(upsAccountEntity);
            }

            endorsementPanel.Visible = showEndorsement;
            deliveryConfirmationPanel.Visible = !anyGroundSaver;
            codGrouping.Visible = !anyGroundSaver && !anyMailInnovations;
            // Returns also need the shipment type itself to support them.
            sectionReturns.Visible = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode).SupportsReturns && !anyGroundSaver && !anyMailInnovations;
            sectionMailInnovations.Visible = anyGroundSaver | anyMailInnovations;
            carbonNeutralPanel.Visible = !anyMailInnovations && !isLimitedAccount;
            shipperReleasePanel.Visible = !anyGroundSaver && !anyMailInnovations;
            sectionBilling.Visible = !anyGroundSaver;
            amountGrouping.Visible = !anyGroundSaver && !anyMailInnovations;
            referencePanel.Visible = !anyMailInnovations;
            reference2Panel.Visible = !anyMailInnovations;

            // The heights are updated after the visibility changes because they are computed from
            // the visible controls' positions.
            UpdateIrregularIndicatorVisibility();
            UpdateOptionsSectionHeight();
        }

        /// <summary>
        /// Show the irregular indicator only for OnLine Tools shipments and size the section to match
        /// </summary>
        private void UpdateIrregularIndicatorVisibility()
        {
            // The irregular indicator shows only for OnLine Tools, and the section ends below the
            // last field shown.
            bool isOnLineTools = ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools;
            irregularIndicatorLabel.Visible = isOnLineTools;
            irregularIndicator.Visible = isOnLineTools;
            // Height is the last visible field's bottom plus the section's header height (its
            // height minus its content height) plus 8; with the indicator at 87 and 21 high, and a
            // 24 pixel header, that is 108 + 24 + 8 = 140.
            sectionMailInnovations.Height = (isOnLineTools ? irregularIndicator.Bottom : uspsPackageId.Bottom) +
                (sectionMailInnovations.Height - sectionMailInnovations.ContentPanel.Height) + 8;
        }

        /// <summary>
        /// Size the options section to its content
        /// </summary>
        private void UpdateOptionsSectionHeight()
        {
            // The flow panel grows and shrinks with its visible panels, so hidden option panels
            // shorten the section.
            sectionOptions.Height = optionsFlowPanel.Bottom +
                                    (sectionOptions.Height - sectionOptions.ContentPanel.Height);
        }

        /// <summary>
        /// The recipient destination has changed
        /// </summary>
        private void OnRecipientDestinationChanged(object sender, EventArgs e)
        {
            // The current edits are saved first so reloading the services does not lose them, and
            // the service list is then rebuilt for the new destination.
            SaveToShipments();
            LoadShippingServices();
            UpdateCodSectionVisibility();
            // This runs after the COD check above and sets codGrouping.Visible again, so its
            // result is the one that remains.
            UpdateServiceDependentControls(GetServiceTypes());
        }

        /// <summary>
        /// Show or hide the COD section based on the service and the recipient
        /// </summary>
        private void UpdateCodSectionVisibility()
        {
            // SelectedValue is null when nothing is selected, which this nullable cast keeps as no
            // value.
            UpsServiceType? serviceType = (UpsServiceType?) ddlServiceType.SelectedValue;
            if (serviceType.HasValue && UpsShipmentHelper.IsGroundSaverService(serviceType.Value))
            {
                codGrouping.Visible = false;
                return;
            }

            // When the recipient has no country code, the COD section keeps its current
            // visibility.
            if (recipientControl.GetCountryCode() != null)
            {
                codGrouping.Visible = UpsShipmentHelper.IsSpecialCountryValue(recipientControl.GetCountryCode());
            }
        }

        /// <summary>
        /// Called when the ship date changes
        /// </summary>
        private void OnShipmentDateChanged(object sender, EventArgs e)
        {
            // A new date can change rates and whether Saturday delivery is offered.
            RaiseRateCriteriaChanged();
            UpdateShippingDateServices();
        }

        /// <summary>
        /// Load the email notification settings of the shipment
        /// </summary>
        private void LoadEmailNotifications(UpsShipmentEntity ups)
        {
            // Each party's value is a bit set: 1 for email, 2 for alert, 4 for exception; a sender
            // value of 5 ticks email and exception but not alert.
            bool senderEmailChecked = (ups.EmailNotifySender & 1) != 0;
            bool senderAlertChecked = (ups.EmailNotifySender & 2) != 0;
            bool senderExceptionChecked = (ups.EmailNotifySender & 4) != 0;
            bool recipientEmailChecked = (ups.EmailNotifyRecipient & 1) != 0;
            bool recipientAlertChecked = (ups.EmailNotifyRecipient & 2) != 0;
            bool recipientExceptionChecked = (ups.EmailNotifyRecipient & 4) != 0;
            bool otherEmailChecked = (ups.EmailNotifyOther & 1) != 0;
            bool otherAlertChecked = (ups.EmailNotifyOther & 2) != 0;
            bool otherExceptionChecked = (ups.EmailNotifyOther & 4) != 0;

            BindingHelper.ApplyMultiCheck(senderEmail, senderEmailChecked);
            BindingHelper.ApplyMultiCheck(senderAlert, senderAlertChecked);
            BindingHelper.ApplyMultiCheck(senderException, senderExceptionChecked);
            BindingHelper.ApplyMultiCheck(recipientEmail, recipientEmailChecked);
            BindingHelper.ApplyMultiCheck(recipientAlert, recipientAlertChecked);
            BindingHelper.ApplyMultiCheck(recipientException, recipientExceptionChecked);
            BindingHelper.ApplyMultiCheck(otherEmail, otherEmailChecked);
            BindingHelper.ApplyMultiCheck(otherAlert, otherAlertChecked);
            BindingHelper.ApplyMultiCheck(otherException, otherExceptionChecked);
            BindingHelper.ApplyMultiText(tbQvnOtherEmail, ups.EmailNotifyOtherAddress);
            BindingHelper.ApplyMultiText(tbQvnMessage, ups.EmailNotifyMessage);
            BindingHelper.ApplyMultiText(tbQvnFrom, ups.EmailNotifyFrom);
            BindingHelper.ApplyMultiValue(cbQvnNotifySubject, (EmailSubjectType) ups.EmailNotifySubject);
        }

        /// <summary>
        /// Save the email notification settings to the shipment
        /// </summary>
        private void SaveEmailNotificationsToEntity(UpsShipmentEntity ups)
        {
            // The three calls per party each set or clear one flag in the value left by the call
            // before, so the flags build up instead of replacing each other.
            BindingHelper.ReadMultiCheck(senderEmail, value => ups.EmailNotifySender = BuildEmailNotifyVal(value, ups.EmailNotifySender, UpsOptionFlags.OptionOne));
            BindingHelper.ReadMultiCheck(senderAlert, value => ups.EmailNotifySender = BuildEmailNotifyVal(value, ups.EmailNotifySender, UpsOptionFlags.OptionTwo));
            BindingHelper.ReadMultiCheck(senderException, value => ups.EmailNotifySender = BuildEmailNotifyVal(value, ups.EmailNotifySender, UpsOptionFlags.OptionFour));
            BindingHelper.ReadMultiCheck(recipientEmail, value => ups.EmailNotifyRecipient = BuildEmailNotifyVal(value, ups.EmailNotifyRecipient, UpsOptionFlags.OptionOne));
            BindingHelper.ReadMultiCheck(recipientAlert, value => ups.EmailNotifyRecipient = BuildEmailNotifyVal(value, ups.EmailNotifyRecipient, UpsOptionFlags.OptionTwo));
            BindingHelper.ReadMultiCheck(recipientException, value => ups.EmailNotifyRecipient = BuildEmailNotifyVal(value, ups.EmailNotifyRecipient, UpsOptionFlags.OptionFour));
            BindingHelper.ReadMultiCheck(otherEmail, value => ups.EmailNotifyOther = BuildEmailNotifyVal(value, ups.EmailNotifyOther, UpsOptionFlags.OptionOne));
            BindingHelper.ReadMultiCheck(otherAlert, value => ups.EmailNotifyOther = BuildEmailNotifyVal(value, ups.EmailNotifyOther, UpsOptionFlags.OptionTwo));
            BindingHelper.ReadMultiCheck(otherException, value => ups.EmailNotifyOther = BuildEmailNotifyVal(value, ups.EmailNotifyOther, UpsOptionFlags.OptionFour));
            BindingHelper.ReadMultiText(tbQvnOtherEmail, value => ups.EmailNotifyOtherAddress = value);
            BindingHelper.ReadMultiText(tbQvnMessage, value => ups.EmailNotifyMessage = value);
            BindingHelper.ReadMultiText(tbQvnFrom, value => ups.EmailNotifyFrom = value);
            BindingHelper.ReadMultiValue(cbQvnNotifySubject, value => ups.EmailNotifySubject = (int) value);
        }

        /// <summary>
        /// Builds the notification code based on combinations of checkmarks.
        /// </summary>
        int BuildEmailNotifyVal(bool checkBoxChecked, int currentVal, UpsOptionFlags currentType)
        {
            // For example, with currentVal 5 and a flag of 2, checked gives 7; with a flag of 4,
            // unchecked gives 1; the other bits are kept.
            if (checkBoxChecked)
            {
                currentVal |= (int) currentType;
            }
            else
            {
                currentVal &= ~(int) currentType;
            }

            return currentVal;
        }

        /// <summary>
        /// Save package changes and reload the packages if their weights changed
        /// </summary>
        public override void ApplyEdits()
        {
            // Package edits are saved before the weights are synced from them.
            packageControl.SavePackageDetails();

            bool weightsChanged = false;
            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // The non-short-circuiting |= makes sure every shipment is synced even after one
                // reports a change.
                weightsChanged |= UpsCarrier.SyncPackageWeights(shipment);
            }

            // The package editor reloads only when some weight changed.
            if (weightsChanged)
            {
                packageControl.LoadShipments(LoadedShipments, EnableEditing);
            }
        }

        /// <summary>
        /// Update the summary text of the origin section
        /// </summary>
        private void OnUpdateOriginSection(object sender, EventArgs e)
        {
            int key = 14;

            string description = ResourceLookup.CreateTimeout("", key);

            // When shipments use different accounts a fixed text is used in place of an account
            // description.
            if (upsAccount.MultiValued)
            {
                description += ResourceLookup.CreateTimeout("", key);
            }
            else
            {
                // If no row is selected or the account is not found, a fixed text is used instead.
                UpsAccountEntity account = upsAccount.SelectedIndex >= 0 ? UpsAccountFilters.GetAccount((long) upsAccount.SelectedValue) : null;
                description += account != null ? account.Description : ResourceLookup.CreateTimeout("", key);
            }

            // The summary is a prefix, the account part, a separator and the origin's description.
            sectionFrom.ExtraText = description + ResourceLookup.CreateTimeout("", key) + originControl.SelectedDescription;

            // An account or origin change can change rates.
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Update the summary text of the shipment section
        /// </summary>
        private void UpdateServiceSectionTitle()
        {
            int key = 10;

            // With a service selected its enum description becomes the summary, and otherwise a
            // fixed text is used.
            UpsServiceType? serviceType = (UpsServiceType?) ddlServiceType.SelectedValue;
            if (serviceType.HasValue)
            {
                sectionShipment.ExtraText = EnumDescriptions.GetDescription(serviceType.Value);
                return;
            }

            sectionShipment.ExtraText = ResourceLookup.CreateTimeout("", key);
        }

        /// <summary>
        /// Updates the billing section title and layout.
        /// </summary>
        private void UpdateGroupingTitles()
        {
            int key = 6;

            sectionBilling.ExtraText = ResourceLookup.CreateTimeout("", key);

            // A multi-valued payor gets a fixed suffix, one payor gets its description, and no
            // payor clears the summary.
            if (payorType.MultiValued)
            {
                sectionBilling.ExtraText += ResourceLookup.CreateTimeout("", key);
            }
            else if (payorType.SelectedValue != null)
            {
                sectionBilling.ExtraText += EnumDescriptions.GetDescription((UpsPayorType) payorType.SelectedValue);
            }
            else
            {
                sectionBilling.ExtraText = "";
            }

            // LoadedShipments is checked for null, so this can run before any shipments are
            // loaded.
            bool anyInternational = LoadedShipments != null && LoadedShipments.Any(ShipmentFilters.IsInternational);
            bool anySupported = LoadedShipments != null &&
                LoadedShipments.Any(s => !UpsShipmentHelper.IsMailInnovationsOrGroundSaver((UpsServiceType) s.Ups.Service));

            // Delivered duty paid is shown when some shipment is international and some shipment
            // has a service other than Mail Innovations or Ground Saver, not necessarily the same
            // shipment.
            if (anyInternational && anySupported)
            {
                deliveredDutyPaidPanel.Visible = true;

                if (deliveredDutyPaid.Checked)
                {
                    sectionBilling.ExtraText += ResourceLookup.CreateTimeout("", key);
                }

                // The panel is placed 4 pixels below whichever payor panel is lowest.
                if (payorPanel.Visible)
                {
                    deliveredDutyPaidPanel.Top = payorPanel.Bottom + 4;
                }
                else
                {
                    deliveredDutyPaidPanel.Top = payorTypePanel.Bottom + 4;
                }
            }
            else
            {
                deliveredDutyPaidPanel.Visible = false;
            }

            // With the payor panel hidden, the type panel (top 1, height 33) ends at 34, giving
            // 38; a visible duty panel at 38 and 35 high then gives 73, while a hidden one gives
            // 42.
            int bottom = payorPanel.Visible ? payorPanel.Bottom : payorTypePanel.Bottom + 4;
            bottom = deliveredDutyPaidPanel.Visible ? deliveredDutyPaidPanel.Bottom : bottom + 4;

            // The section's header height and 4 more pixels are added to the content's bottom.
            sectionBilling.Height = bottom + (sectionBilling.Height - sectionBilling.ContentPanel.Height) + 4;
        }

        /// <summary>
        /// Enables the cod controls.
        /// </summary>
        private void EnableCodControls(bool toggleCod)
        {
            // Only amount and payment type follow the flag; the COD checkbox itself stays usable.
            this.codAmount.Enabled = toggleCod;
            this.cod_PaymentType.Enabled = toggleCod;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the cod control.
        /// </summary>
        private void OnChangeCod_CheckedChanged(object sender, EventArgs e)
        {
            EnableCodControls(cod.Checked);
        }

        /// <summary>
        /// Size the shipment section to the packages control
        /// </summary>
        private void OnPackageControlSizeChanged(object sender, EventArgs e)
        {
            // The header height plus the package control's bottom plus 4 lets the section grow and
            // shrink with the packages.
            sectionShipment.Height = sectionShipment.Height - sectionShipment.ContentPanel.Height + packageControl.Bottom + 4;
        }

        /// <summary>
        /// Size the return options section to its control
        /// </summary>
        private void OnReturnOptionsSizeChanged(object sender, EventArgs e)
        {
            // Sized the same way, from the return options control's bottom.
            amountGrouping.Height = amountGrouping.Height - amountGrouping.ContentPanel.Height + returnOptionsControl.Bottom + 4;
        }

        /// <summary>
        /// Updates the shipping date services.
        /// </summary>
        private void UpdateShippingDateServices()
        {
            // With no single service or no single date the check cannot be made, so the checkbox
            // keeps its current visibility.
            if (ddlServiceType.SelectedValue == null || ddlServiceType.MultiValued)
            {
                return;
            }

            if (shipDate.MultiValued)
            {
                return;
            }

            // Uses the picker's value directly, while loading converts the stored ShipDate to
            // local time first.
            saturdayDelivery.Visible = UpsShipmentHelper.IsServiceAvailableOnDay((UpsServiceType) ddlServiceType.SelectedValue, shipDate.Value);
        }

        /// <summary>
        /// Saturday delivery has changed
        /// </summary>
        private void OnSaturdayDeliveryChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// The package selection has changed
        /// </summary>
        private void OnPackageSelectionChanged(object sender, EventArgs e)
        {
            // Package selection is reported as a ShipSense change, not as a rate change.
            RaiseShipSenseFieldChanged();
        }

        /// <summary>
        /// The subclassification has changed
        /// </summary>
        private void OnSubclassificationChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Select the service of the chosen rate
        /// </summary>
        public override void OnRateSelected(object sender, RateEventArgs e)
        {
            // Kept so the selection can be restored if the rate's service is not in the list.
            int startIndex = ddlServiceType.SelectedIndex;

            if (e.GetRate().OriginalTag is UpsServiceType)
            {
                UpsServiceType service = (UpsServiceType) e.GetRate().OriginalTag;

                // If the index changes this raises SelectedIndexChanged, which runs
                // OnChangeServiceType and saves.
                ddlServiceType.SelectedValue = service;

                // A service that is not listed leaves the index at -1; for example, starting at
                // index 2 the selection goes back to 2, but if nothing was selected before it
                // stays at -1.
                if (ddlServiceType.SelectedIndex == -1 && startIndex != -1)
                {
                    ddlServiceType.SelectedIndex = startIndex;
                }
            }
        }

        /// <summary>
        /// The number of packages has changed
        /// </summary>
        private void OnPackageCountChanged(object sender, EventArgs e)
        {
            RaiseShipSenseFieldChanged();
        }

        /// <summary>
        /// Update the payor controls to match the state of payorType
        /// </summary>
        private void OnChangePayorType(object sender, EventArgs e)
        {
            bool showPayorCountry = false;

            // Differing payor types show every field, sized to end 4 pixels below the country.
            if (payorType.MultiValued)
            {
                payorCountryLabel.Visible = true;
                payorCountry.Visible = true;
                payorPanel.Visible = true;
                payorPanel.Height = payorCountry.Bottom + 4;
            }
            else
            {
                // Sender hides the payor details; Receiver shows account and postal code (panel
                // height 29 + 21 + 4 = 54); ThirdParty adds the country (56 + 21 + 4 = 81).
                switch ((UpsPayorType) payorType.SelectedValue)
                {
                    case UpsPayorType.Sender:
                        payorPanel.Visible = false;
                        showPayorCountry = false;
                        break;
                    case UpsPayorType.Receiver:
                        payorPanel.Visible = true;
                        showPayorCountry = false;
                        payorPanel.Height = payorPostalCode.Bottom + 4;
                        break;
                    case UpsPayorType.ThirdParty:
                        payorPanel.Visible = true;
                        showPayorCountry = true;
                        payorPanel.Height = payorCountry.Bottom + 4;
                        break;
                }

                // Any payor type not handled by the switch hides the country but leaves the panel
                // as it was.
                payorCountryLabel.Visible = showPayorCountry;
                payorCountry.Visible = showPayorCountry;
            }

            // The billing title and layout are recomputed after the panel height changes, because
            // they place the duty panel from payorPanel's bottom.
            UpdateGroupingTitles();
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// The enabled state of delivered duty paid has changed
        /// </summary>
        private void OnDeliveredDutyPaidEnabledChanged(object sender, EventArgs e)
        {
            // Recomputes the billing summary and layout.
            UpdateGroupingTitles();
        }

        /// <summary>
        /// Save the service options
        /// </summary>
        protected override void PersistServicesState()
        {
            // packageControl is accessed with ?. so the reset is skipped while the control does
            // not exist yet.
            base.PersistServicesState();
            packageControl?.ResetEditors();
        }

        /// <summary>
        /// A value that affects rating has changed
        /// </summary>
        private void OnRateCriteriaChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup runs here, and only when components was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base releases its own resources after ours.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            int key = 9;
            this.components = new System.ComponentModel.Container();
            this.originControl = new OriginAddressControl();
            this.originPanel = new System.Windows.Forms.Panel();
            this.originByLabel = new System.Windows.Forms.Label();
            this.accountLabel = new System.Windows.Forms.Label();
            this.upsAccount = new ShipmentTypeComboBox();
            this.saturdayDelivery = new System.Windows.Forms.CheckBox();
            this.shipDateCutoffHelp = new HelpLink2();
            this.shipDateLabel = new System.Windows.Forms.Label();
            this.shipDate = new DateSelector();
            this.packageControl = new UpsPackagesControl();
            this.ddlServiceType = new ShipmentTypeComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.letterRadioButton = new System.Windows.Forms.RadioButton();
            this.codGrouping = new CollapsiblePanel();
            this.cod_PaymentType = new ShipmentTypeComboBox();
            this.cod = new System.Windows.Forms.CheckBox();
            this.codPaymentTypeLabel = new System.Windows.Forms.Label();
            this.codAmountLabel = new System.Windows.Forms.Label();
            this.codAmount = new NumericInput();
            this.optionsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.deliveryConfirmationPanel = new System.Windows.Forms.Panel();
            this.deliveryConfirmation = new ShipmentTypeComboBox();
            this.deliveryConfirmationLabel = new System.Windows.Forms.Label();
            this.endorsementPanel = new System.Windows.Forms.Panel();
            this.endorsement = new ShipmentTypeComboBox();
            this.endorsementLabel = new System.Windows.Forms.Label();
            this.referencePanel = new System.Windows.Forms.Panel();
            this.referenceNumber = new TokenTextBox();
            this.referenceLabel = new System.Windows.Forms.Label();
            this.reference2Panel = new System.Windows.Forms.Panel();
            this.referenceNumber2 = new TokenTextBox();
            this.reference2Label = new System.Windows.Forms.Label();
            this.shipperReleasePanel = new System.Windows.Forms.Panel();
            this.shipperRelease = new System.Windows.Forms.CheckBox();
            this.shipperReleaseLabel = new System.Windows.Forms.Label();
            this.carbonNeutralPanel = new System.Windows.Forms.Panel();
            this.carbonNeutral = new System.Windows.Forms.CheckBox();
            this.carbonNeutralLabel = new System.Windows.Forms.Label();
            this.payorTypePanel = new System.Windows.Forms.Panel();
            this.payorType = new ShipmentTypeComboBox();
            this.payorTypeLabel = new System.Windows.Forms.Label();
            this.deliveredDutyPaidPanel = new System.Windows.Forms.Panel();
            this.deliveredDutyPaid = new System.Windows.Forms.CheckBox();
            this.deliveredDutyPaidLabel = new System.Windows.Forms.Label();
            this.payorPanel = new System.Windows.Forms.Panel();
            this.payorAccountLabel = new System.Windows.Forms.Label();
            this.payorPostalCode = new TokenTextBox();
            this.payorAccount = new TokenTextBox();
            this.payorPostalCodeLabel = new System.Windows.Forms.Label();
            this.payorCountry = new ShipmentTypeComboBox();
            this.payorCountryLabel = new System.Windows.Forms.Label();
            this.qvnGrouping = new CollapsiblePanel();
            this.cbQvnNotifySubject = new ShipmentTypeComboBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.tbQvnFrom = new EnhancedTextBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.tbQvnMessage = new EnhancedTextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.otherEmail = new System.Windows.Forms.CheckBox();
            this.otherException = new System.Windows.Forms.CheckBox();
            this.otherAlert = new System.Windows.Forms.CheckBox();
            this.recipientEmail = new System.Windows.Forms.CheckBox();
            this.recipientException = new System.Windows.Forms.CheckBox();
            this.recipientAlert = new System.Windows.Forms.CheckBox();
            this.tbQvnOtherEmail = new EnhancedTextBox();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lblQvnOther = new System.Windows.Forms.Label();
            this.lblQvnRecipient = new System.Windows.Forms.Label();
            this.lblQvnShipper = new System.Windows.Forms.Label();
            this.senderEmail = new System.Windows.Forms.CheckBox();
            this.senderException = new System.Windows.Forms.CheckBox();
            this.senderAlert = new System.Windows.Forms.CheckBox();
            this.exceptionColumnLabel = new System.Windows.Forms.Label();
            this.alertColumnLabel = new System.Windows.Forms.Label();
            this.emailColumnLabel = new System.Windows.Forms.Label();
            this.notifyColumnLabel = new System.Windows.Forms.Label();
            this.lblQvnOverview = new System.Windows.Forms.Label();
            this.pbInformationQvn = new System.Windows.Forms.PictureBox();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.costCenter = new TokenTextBox();
            this.uspsPackageId = new TokenTextBox();
            this.uspsPackageIdLabel = new System.Windows.Forms.Label();
            this.irregularIndicator = new ShipmentTypeComboBox();
            this.irregularIndicatorLabel = new System.Windows.Forms.Label();
            this.costCenterLabel = new System.Windows.Forms.Label();
            this.subclassification = new ShipmentTypeComboBox();
            this.subclassificationLabel = new System.Windows.Forms.Label();
            this.amountGrouping = new CollapsiblePanel();
            this.returnOptionsControl = new UpsReturnServiceControl();
            ((System.ComponentModel.ISupportInitialize) (this.sectionRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionRecipient.ContentPanel)).BeginInit();
            this.sectionRecipient.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns.ContentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment.ContentPanel)).BeginInit();
            this.sectionShipment.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions.ContentPanel)).BeginInit();
            this.sectionLabelOptions.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionFrom.ContentPanel)).BeginInit();
            this.sectionFrom.ContentPanel.SuspendLayout();
            this.originPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.codGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.codGrouping.ContentPanel)).BeginInit();
            this.codGrouping.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions.ContentPanel)).BeginInit();
            this.sectionOptions.ContentPanel.SuspendLayout();
            this.optionsFlowPanel.SuspendLayout();
            this.deliveryConfirmationPanel.SuspendLayout();
            this.endorsementPanel.SuspendLayout();
            this.referencePanel.SuspendLayout();
            this.reference2Panel.SuspendLayout();
            this.shipperReleasePanel.SuspendLayout();
            this.carbonNeutralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionBilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionBilling.ContentPanel)).BeginInit();
            this.sectionBilling.ContentPanel.SuspendLayout();
            this.payorTypePanel.SuspendLayout();
            this.deliveredDutyPaidPanel.SuspendLayout();
            this.payorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.qvnGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.qvnGrouping.ContentPanel)).BeginInit();
            this.qvnGrouping.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pbInformationQvn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionMailInnovations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionMailInnovations.ContentPanel)).BeginInit();
            this.sectionMailInnovations.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.amountGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.amountGrouping.ContentPanel)).BeginInit();
            this.amountGrouping.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sectionRecipient
            // 
            this.sectionRecipient.ContentPanel.Controls.Add(this.residentialDeterminationComboBox);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientResidentialLabel);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientInfoControl);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientControl);
            this.sectionRecipient.Location = new System.Drawing.Point(3, 34);
            this.sectionRecipient.Size = new System.Drawing.Size(366, 24);
            this.sectionRecipient.TabIndex = 1;
            // 
            // recipientControl
            // 
            this.recipientControl.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.recipientControl.Size = new System.Drawing.Size(356, 330);
            // 
            // residentialDeterminationComboBox
            // 
            this.residentialDeterminationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.residentialDeterminationComboBox.Size = new System.Drawing.Size(267, 21);
            this.residentialDeterminationComboBox.SelectedIndexChanged += this.OnRateCriteriaChanged;
            // 
            // sectionReturns
            // 
            this.sectionReturns.Location = new System.Drawing.Point(3, 1290);
            this.sectionReturns.Size = new System.Drawing.Size(366, 24);
            this.sectionReturns.TabIndex = 9;
            // 
            // sectionShipment
            // 
            this.sectionShipment.ContentPanel.Controls.Add(this.saturdayDelivery);
            this.sectionShipment.ContentPanel.Controls.Add(this.label1);
            this.sectionShipment.ContentPanel.Controls.Add(this.shipDateCutoffHelp);
            this.sectionShipment.ContentPanel.Controls.Add(this.ddlServiceType);
            this.sectionShipment.ContentPanel.Controls.Add(this.shipDateLabel);
            this.sectionShipment.ContentPanel.Controls.Add(this.packageControl);
            this.sectionShipment.ContentPanel.Controls.Add(this.shipDate);
            this.sectionShipment.Location = new System.Drawing.Point(3, 63);
            this.sectionShipment.Size = new System.Drawing.Size(366, 365);
            this.sectionShipment.TabIndex = 2;
            // 
            // sectionLabelOptions
            // 
            this.sectionLabelOptions.ContentPanel.Controls.Add(this.labelOptionsControl);
            this.sectionLabelOptions.Location = new System.Drawing.Point(3, 1319);
            this.sectionLabelOptions.Size = new System.Drawing.Size(366, 24);
            this.sectionLabelOptions.TabIndex = 10;
            // 
            // sectionFrom
            // 
            this.sectionFrom.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionFrom.Collapsed = true;
            this.sectionFrom.ContentPanel.Controls.Add(this.originControl);
            this.sectionFrom.ContentPanel.Controls.Add(this.originPanel);
            this.sectionFrom.ExpandedHeight = 487;
            this.sectionFrom.ExtraText = "";
            this.sectionFrom.Location = new System.Drawing.Point(3, 5);
            this.sectionFrom.Name = ResourceLookup.CreateTimeout("", key);
            this.sectionFrom.SectionName = ResourceLookup.CreateTimeout("", key);
            this.sectionFrom.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.sectionFrom.Size = new System.Drawing.Size(366, 24);
            this.sectionFrom.TabIndex = 0;
            // 
            // originControl
            // 
            this.originControl.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.originControl.Entry = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Residential | ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Website;
            this.originControl.BackColor = System.Drawing.Color.Transparent;
            this.originControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", key), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.originControl.Location = new System.Drawing.Point(3, 54);
            this.originControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.originControl.Name = "originControl";
            this.originControl.Size = new System.Drawing.Size(356, 403);
            this.originControl.TabIndex = 8;
            this.originControl.SettingsChanged += this.OnUpdateOriginSection;
            // 
            // originPanel
            // 
            this.originPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.originPanel.BackColor = System.Drawing.Color.Transparent;
            this.originPanel.Controls.Add(this.originByLabel);
            this.originPanel.Controls.Add(this.accountLabel);
            this.originPanel.Controls.Add(this.upsAccount);
            this.originPanel.Location = new System.Drawing.Point(3, 3);
            this.originPanel.Name = "originPanel";
            this.originPanel.Size = new System.Drawing.Size(370, 50);
            this.originPanel.TabIndex = 0;
            // 
            // originByLabel
            // 
            this.originByLabel.AutoSize = true;
            this.originByLabel.Location = new System.Drawing.Point(24, 29);
            this.originByLabel.Name = "originByLabel";
            this.originByLabel.Size = new System.Drawing.Size(50, 13);
            this.originByLabel.TabIndex = 4;
            this.originByLabel.Text = "Selected";
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.BackColor = System.Drawing.Color.Transparent;
            this.accountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.accountLabel.Location = new System.Drawing.Point(3, 7);
            this.accountLabel.Name = "accountLabel";
            this.accountLabel.Size = new System.Drawing.Size(78, 13);
            this.accountLabel.TabIndex = 2;
            this.accountLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // upsAccount
            // 
            this.upsAccount.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.upsAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.upsAccount.FormattingEnabled = true;
            this.upsAccount.Location = new System.Drawing.Point(79, 25);
            this.upsAccount.Name = "upsAccount";
            this.upsAccount.PromptText = ResourceLookup.CreateTimeout("", key);
            this.upsAccount.Size = new System.Drawing.Size(264, 21);
            this.upsAccount.TabIndex = 3;
            this.upsAccount.SelectedIndexChanged += this.OnUpdateOriginSection;
            // 
            // saturdayDelivery
            // 
            this.saturdayDelivery.AutoSize = true;
            this.saturdayDelivery.BackColor = System.Drawing.Color.White;
            this.saturdayDelivery.Location = new System.Drawing.Point(251, 38);
            this.saturdayDelivery.Name = "saturdayDelivery";
            this.saturdayDelivery.Size = new System.Drawing.Size(112, 17);
            this.saturdayDelivery.TabIndex = 2;
            this.saturdayDelivery.Text = ResourceLookup.CreateTimeout("", key);
            this.saturdayDelivery.UseVisualStyleBackColor = false;
            this.saturdayDelivery.CheckedChanged += this.OnSaturdayDeliveryChanged;
            // 
            // shipDateCutoffHelp
            // 
            this.shipDateCutoffHelp.HelpText = ResourceLookup.CreateTimeout("", key);
            this.shipDateCutoffHelp.Location = new System.Drawing.Point(252, 40);
            this.shipDateCutoffHelp.Name = ResourceLookup.CreateTimeout("", key);
            this.shipDateCutoffHelp.Size = new System.Drawing.Size(12, 12);
            this.shipDateCutoffHelp.TabIndex = 67;
            this.shipDateCutoffHelp.Title = ResourceLookup.CreateTimeout("", key);
            // 
            // shipDateLabel
            // 
            this.shipDateLabel.AutoSize = true;
            this.shipDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.shipDateLabel.Location = new System.Drawing.Point(39, 39);
            this.shipDateLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.shipDateLabel.Size = new System.Drawing.Size(56, 13);
            this.shipDateLabel.TabIndex = 64;
            this.shipDateLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // shipDate
            // 
            this.shipDate.Enabled = false;
            this.shipDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.shipDate.Location = new System.Drawing.Point(101, 35);
            this.shipDate.Name = ResourceLookup.CreateTimeout("", key);
            this.shipDate.Size = new System.Drawing.Size(144, 21);
            this.shipDate.TabIndex = 1;
            this.shipDate.ValueChanged += this.OnShipmentDateChanged;
            // 
            // packageControl
            // 
            this.packageControl.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.packageControl.BackColor = System.Drawing.Color.White;
            this.packageControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", key), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.packageControl.Location = new System.Drawing.Point(3, 61);
            this.packageControl.Name = ResourceLookup.CreateTimeout("", key);
            this.packageControl.Size = new System.Drawing.Size(2742, 275);
            this.packageControl.TabIndex = 3;
            this.packageControl.Changed += this.OnRateCriteriaChanged;
            this.packageControl.SelectionChanged += this.OnPackageSelectionChanged;
            this.packageControl.PackageCountChanged += this.OnPackageCountChanged;
            this.packageControl.SizeChanged += this.OnPackageControlSizeChanged;
            // 
            // ddlServiceType
            // 
            this.ddlServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlServiceType.FormattingEnabled = true;
            this.ddlServiceType.Location = new System.Drawing.Point(101, 8);
            this.ddlServiceType.Name = "ddlServiceType";
            this.ddlServiceType.PromptText = ResourceLookup.CreateTimeout("", key);
            this.ddlServiceType.Size = new System.Drawing.Size(210, 21);
            this.ddlServiceType.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(49, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // letterRadioButton
            // 
            this.letterRadioButton.AutoSize = true;
            this.letterRadioButton.BackColor = System.Drawing.Color.White;
            this.letterRadioButton.Location = new System.Drawing.Point(8, 68);
            this.letterRadioButton.Name = "letterRadioButton";
            this.letterRadioButton.Size = new System.Drawing.Size(95, 17);
            this.letterRadioButton.TabIndex = 13;
            this.letterRadioButton.TabStop = true;
            this.letterRadioButton.Text = ResourceLookup.CreateTimeout("", key);
            this.letterRadioButton.UseVisualStyleBackColor = false;
            // 
            // codGrouping
            // 
            this.codGrouping.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.codGrouping.Collapsed = true;
            this.codGrouping.ContentPanel.Controls.Add(this.cod_PaymentType);
            this.codGrouping.ContentPanel.Controls.Add(this.cod);
            this.codGrouping.ContentPanel.Controls.Add(this.codPaymentTypeLabel);
            this.codGrouping.ContentPanel.Controls.Add(this.codAmountLabel);
            this.codGrouping.ContentPanel.Controls.Add(this.codAmount);
            this.codGrouping.ExpandedHeight = 117;
            this.codGrouping.ExtraText = "";
            this.codGrouping.Location = new System.Drawing.Point(3, 1113);
            this.codGrouping.Name = "codGrouping";
            this.codGrouping.SectionName = "codGrouping";
            this.codGrouping.SettingsKey = "upsSettingsCodGrouping";
            this.codGrouping.Size = new System.Drawing.Size(366, 24);
            this.codGrouping.TabIndex = 7;
            // 
            // cod_PaymentType
            // 
            this.cod_PaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cod_PaymentType.FormattingEnabled = true;
            this.cod_PaymentType.Location = new System.Drawing.Point(92, 60);
            this.cod_PaymentType.Name = "cod_PaymentType";
            this.cod_PaymentType.PromptText = ResourceLookup.CreateTimeout("", key);
            this.cod_PaymentType.Size = new System.Drawing.Size(210, 21);
            this.cod_PaymentType.TabIndex = 2;
            // 
            // cod
            // 
            this.cod.AutoSize = true;
            this.cod.BackColor = System.Drawing.Color.White;
            this.cod.Location = new System.Drawing.Point(13, 11);
            this.cod.Name = "cod";
            this.cod.Size = new System.Drawing.Size(160, 17);
            this.cod.TabIndex = 0;
            this.cod.Text = ResourceLookup.CreateTimeout("", key);
            this.cod.UseVisualStyleBackColor = false;
            this.cod.CheckedChanged += this.OnRateCriteriaChanged;
            // 
            // codPaymentTypeLabel
            // 
            this.codPaymentTypeLabel.AutoSize = true;
            this.codPaymentTypeLabel.BackColor = System.Drawing.Color.White;
            this.codPaymentTypeLabel.Location = new System.Drawing.Point(36, 63);
            this.codPaymentTypeLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.codPaymentTypeLabel.Size = new System.Drawing.Size(53, 13);
            this.codPaymentTypeLabel.TabIndex = 65;
            this.codPaymentTypeLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // codAmountLabel
            // 
            this.codAmountLabel.AutoSize = true;
            this.codAmountLabel.BackColor = System.Drawing.Color.White;
            this.codAmountLabel.Location = new System.Drawing.Point(41, 36);
            this.codAmountLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.codAmountLabel.Size = new System.Drawing.Size(48, 13);
            this.codAmountLabel.TabIndex = 63;
            this.codAmountLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // codAmount
            // 
            this.codAmount.Location = new System.Drawing.Point(92, 33);
            this.codAmount.Name = "decimalTextBox_CollectOnDelivery";
            this.codAmount.Size = new System.Drawing.Size(94, 21);
            this.codAmount.TabIndex = 1;
            this.codAmount.Text = "0.00";
            // 
            // sectionOptions
            // 
            this.sectionOptions.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionOptions.Collapsed = true;
            this.sectionOptions.ContentPanel.Controls.Add(this.optionsFlowPanel);
            this.sectionOptions.ExpandedHeight = 275;
            this.sectionOptions.ExtraText = "";
            this.sectionOptions.Location = new System.Drawing.Point(3, 462);
            this.sectionOptions.Name = ResourceLookup.CreateTimeout("", key);
            this.sectionOptions.SectionName = ResourceLookup.CreateTimeout("", key);
            this.sectionOptions.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.sectionOptions.Size = new System.Drawing.Size(366, 24);
            this.sectionOptions.TabIndex = 4;
            // 
            // optionsFlowPanel
            // 
            this.optionsFlowPanel.AutoSize = true;
            this.optionsFlowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.optionsFlowPanel.Controls.Add(this.deliveryConfirmationPanel);
            this.optionsFlowPanel.Controls.Add(this.endorsementPanel);
            this.optionsFlowPanel.Controls.Add(this.referencePanel);
            this.optionsFlowPanel.Controls.Add(this.reference2Panel);
            this.optionsFlowPanel.Controls.Add(this.shipperReleasePanel);
            this.optionsFlowPanel.Controls.Add(this.carbonNeutralPanel);
            this.optionsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.optionsFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.optionsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.optionsFlowPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.optionsFlowPanel.Size = new System.Drawing.Size(380, 180);
            this.optionsFlowPanel.TabIndex = 11;
            // 
            // deliveryConfirmationPanel
            // 
            this.deliveryConfirmationPanel.BackColor = System.Drawing.Color.White;
            this.deliveryConfirmationPanel.Controls.Add(this.deliveryConfirmation);
            this.deliveryConfirmationPanel.Controls.Add(this.deliveryConfirmationLabel);
            this.deliveryConfirmationPanel.Location = new System.Drawing.Point(0, 0);
            this.deliveryConfirmationPanel.Margin = new System.Windows.Forms.Padding(0);
            this.deliveryConfirmationPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.deliveryConfirmationPanel.Size = new System.Drawing.Size(380, 30);
            this.deliveryConfirmationPanel.TabIndex = 0;
            // 
            // deliveryConfirmation
            // 
            this.deliveryConfirmation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deliveryConfirmation.FormattingEnabled = true;
            this.deliveryConfirmation.Location = new System.Drawing.Point(121, 5);
            this.deliveryConfirmation.Name = "deliveryConfirmation";
            this.deliveryConfirmation.PromptText = ResourceLookup.CreateTimeout("", key);
            this.deliveryConfirmation.Size = new System.Drawing.Size(175, 21);
            this.deliveryConfirmation.TabIndex = 0;
            this.deliveryConfirmation.SelectedIndexChanged += this.OnRateCriteriaChanged;
            // 
            // deliveryConfirmationLabel
            // 
            this.deliveryConfirmationLabel.AutoSize = true;
            this.deliveryConfirmationLabel.BackColor = System.Drawing.Color.Transparent;
            this.deliveryConfirmationLabel.Location = new System.Drawing.Point(43, 8);
            this.deliveryConfirmationLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.deliveryConfirmationLabel.Size = new System.Drawing.Size(72, 13);
            this.deliveryConfirmationLabel.TabIndex = 74;
            this.deliveryConfirmationLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // endorsementPanel
            // 
            this.endorsementPanel.BackColor = System.Drawing.Color.Transparent;
            this.endorsementPanel.Controls.Add(this.endorsement);
            this.endorsementPanel.Controls.Add(this.endorsementLabel);
            this.endorsementPanel.Location = new System.Drawing.Point(0, 30);
            this.endorsementPanel.Margin = new System.Windows.Forms.Padding(0);
            this.endorsementPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.endorsementPanel.Size = new System.Drawing.Size(380, 30);
            this.endorsementPanel.TabIndex = 11;
            // 
            // endorsement
            // 
            this.endorsement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endorsement.FormattingEnabled = true;
            this.endorsement.Location = new System.Drawing.Point(121, 5);
            this.endorsement.Name = ResourceLookup.CreateTimeout("", key);
            this.endorsement.PromptText = ResourceLookup.CreateTimeout("", key);
            this.endorsement.Size = new System.Drawing.Size(175, 21);
            this.endorsement.TabIndex = 9;
            // 
            // endorsementLabel
            // 
            this.endorsementLabel.AutoSize = true;
            this.endorsementLabel.BackColor = System.Drawing.Color.Transparent;
            this.endorsementLabel.Location = new System.Drawing.Point(41, 8);
            this.endorsementLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.endorsementLabel.Size = new System.Drawing.Size(74, 13);
            this.endorsementLabel.TabIndex = 8;
            this.endorsementLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // referencePanel
            // 
            this.referencePanel.BackColor = System.Drawing.Color.White;
            this.referencePanel.Controls.Add(this.referenceNumber);
            this.referencePanel.Controls.Add(this.referenceLabel);
            this.referencePanel.Location = new System.Drawing.Point(0, 60);
            this.referencePanel.Margin = new System.Windows.Forms.Padding(0);
            this.referencePanel.Name = ResourceLookup.CreateTimeout("", key);
            this.referencePanel.Size = new System.Drawing.Size(380, 30);
            this.referencePanel.TabIndex = 1;
            // 
            // referenceNumber
            // 
            this.referenceNumber.Location = new System.Drawing.Point(121, 5);
            this.referenceNumber.SetMaxLength(32767);
            this.referenceNumber.Name = ResourceLookup.CreateTimeout("", key);
            this.referenceNumber.Size = new System.Drawing.Size(210, 21);
            this.referenceNumber.TabIndex = 1;
            // 
            // referenceLabel
            // 
            this.referenceLabel.AutoSize = true;
            this.referenceLabel.BackColor = System.Drawing.Color.Transparent;
            this.referenceLabel.Location = new System.Drawing.Point(43, 7);
            this.referenceLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.referenceLabel.Size = new System.Drawing.Size(72, 13);
            this.referenceLabel.TabIndex = 80;
            this.referenceLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // reference2Panel
            // 
            this.reference2Panel.BackColor = System.Drawing.Color.White;
            this.reference2Panel.Controls.Add(this.referenceNumber2);
            this.reference2Panel.Controls.Add(this.reference2Label);
            this.reference2Panel.Location = new System.Drawing.Point(0, 90);
            this.reference2Panel.Margin = new System.Windows.Forms.Padding(0);
            this.reference2Panel.Name = ResourceLookup.CreateTimeout("", key);
            this.reference2Panel.Size = new System.Drawing.Size(380, 30);
            this.reference2Panel.TabIndex = 2;
            // 
            // referenceNumber2
            // 
            this.referenceNumber2.Location = new System.Drawing.Point(121, 5);
            this.referenceNumber2.SetMaxLength(32767);
            this.referenceNumber2.Name = ResourceLookup.CreateTimeout("", key);
            this.referenceNumber2.Size = new System.Drawing.Size(210, 21);
            this.referenceNumber2.TabIndex = 2;
            // 
            // reference2Label
            // 
            this.reference2Label.AutoSize = true;
            this.reference2Label.BackColor = System.Drawing.Color.Transparent;
            this.reference2Label.Location = new System.Drawing.Point(37, 9);
            this.reference2Label.Name = ResourceLookup.CreateTimeout("", key);
            this.reference2Label.Size = new System.Drawing.Size(78, 13);
            this.reference2Label.TabIndex = 78;
            this.reference2Label.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // shipperReleasePanel
            // 
            this.shipperReleasePanel.BackColor = System.Drawing.Color.Transparent;
            this.shipperReleasePanel.Controls.Add(this.shipperRelease);
            this.shipperReleasePanel.Controls.Add(this.shipperReleaseLabel);
            this.shipperReleasePanel.Location = new System.Drawing.Point(0, 120);
            this.shipperReleasePanel.Margin = new System.Windows.Forms.Padding(0);
            this.shipperReleasePanel.Name = ResourceLookup.CreateTimeout("", key);
            this.shipperReleasePanel.Size = new System.Drawing.Size(380, 30);
            this.shipperReleasePanel.TabIndex = 3;
            // 
            // shipperRelease
            // 
            this.shipperRelease.AutoSize = true;
            this.shipperRelease.BackColor = System.Drawing.Color.White;
            this.shipperRelease.Location = new System.Drawing.Point(121, 8);
            this.shipperRelease.Name = ResourceLookup.CreateTimeout("", key);
            this.shipperRelease.Size = new System.Drawing.Size(15, 14);
            this.shipperRelease.TabIndex = 3;
            this.shipperRelease.UseVisualStyleBackColor = false;
            this.shipperRelease.CheckedChanged += this.OnRateCriteriaChanged;
            // 
            // shipperReleaseLabel
            // 
            this.shipperReleaseLabel.AutoSize = true;
            this.shipperReleaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.shipperReleaseLabel.Location = new System.Drawing.Point(27, 8);
            this.shipperReleaseLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.shipperReleaseLabel.Size = new System.Drawing.Size(88, 13);
            this.shipperReleaseLabel.TabIndex = 8;
            this.shipperReleaseLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // carbonNeutralPanel
            // 
            this.carbonNeutralPanel.BackColor = System.Drawing.Color.Transparent;
            this.carbonNeutralPanel.Controls.Add(this.carbonNeutral);
            this.carbonNeutralPanel.Controls.Add(this.carbonNeutralLabel);
            this.carbonNeutralPanel.Location = new System.Drawing.Point(0, 150);
            this.carbonNeutralPanel.Margin = new System.Windows.Forms.Padding(0);
            this.carbonNeutralPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.carbonNeutralPanel.Size = new System.Drawing.Size(380, 30);
            this.carbonNeutralPanel.TabIndex = 4;
            // 
            // carbonNeutral
            // 
            this.carbonNeutral.AutoSize = true;
            this.carbonNeutral.BackColor = System.Drawing.Color.White;
            this.carbonNeutral.Location = new System.Drawing.Point(121, 8);
            this.carbonNeutral.Name = ResourceLookup.CreateTimeout("", key);
            this.carbonNeutral.Size = new System.Drawing.Size(15, 14);
            this.carbonNeutral.TabIndex = 4;
            this.carbonNeutral.UseVisualStyleBackColor = false;
            this.carbonNeutral.CheckedChanged += this.OnRateCriteriaChanged;
            // 
            // carbonNeutralLabel
            // 
            this.carbonNeutralLabel.AutoSize = true;
            this.carbonNeutralLabel.BackColor = System.Drawing.Color.Transparent;
            this.carbonNeutralLabel.Location = new System.Drawing.Point(9, 8);
            this.carbonNeutralLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.carbonNeutralLabel.Size = new System.Drawing.Size(106, 13);
            this.carbonNeutralLabel.TabIndex = 8;
            this.carbonNeutralLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // sectionBilling
            // 
            this.sectionBilling.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionBilling.ContentPanel.Controls.Add(this.payorTypePanel);
            this.sectionBilling.ContentPanel.Controls.Add(this.deliveredDutyPaidPanel);
            this.sectionBilling.ContentPanel.Controls.Add(this.payorPanel);
            this.sectionBilling.ExtraText = "";
            this.sectionBilling.Location = new System.Drawing.Point(3, 491);
            this.sectionBilling.Name = ResourceLookup.CreateTimeout("", key);
            this.sectionBilling.SectionName = ResourceLookup.CreateTimeout("", key);
            this.sectionBilling.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.sectionBilling.Size = new System.Drawing.Size(366, 588);
            this.sectionBilling.TabIndex = 5;
            // 
            // payorTypePanel
            // 
            this.payorTypePanel.BackColor = System.Drawing.Color.White;
            this.payorTypePanel.Controls.Add(this.payorType);
            this.payorTypePanel.Controls.Add(this.payorTypeLabel);
            this.payorTypePanel.Location = new System.Drawing.Point(1, 1);
            this.payorTypePanel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorTypePanel.Size = new System.Drawing.Size(475, 33);
            this.payorTypePanel.TabIndex = 0;
            // 
            // payorType
            // 
            this.payorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payorType.FormattingEnabled = true;
            this.payorType.Location = new System.Drawing.Point(106, 6);
            this.payorType.Name = ResourceLookup.CreateTimeout("", key);
            this.payorType.PromptText = ResourceLookup.CreateTimeout("", key);
            this.payorType.Size = new System.Drawing.Size(173, 21);
            this.payorType.TabIndex = 75;
            this.payorType.SelectedIndexChanged += this.OnChangePayorType;
            // 
            // payorTypeLabel
            // 
            this.payorTypeLabel.AutoSize = true;
            this.payorTypeLabel.BackColor = System.Drawing.Color.White;
            this.payorTypeLabel.Location = new System.Drawing.Point(18, 9);
            this.payorTypeLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorTypeLabel.Size = new System.Drawing.Size(82, 13);
            this.payorTypeLabel.TabIndex = 76;
            this.payorTypeLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // deliveredDutyPaidPanel
            // 
            this.deliveredDutyPaidPanel.BackColor = System.Drawing.Color.White;
            this.deliveredDutyPaidPanel.Controls.Add(this.deliveredDutyPaid);
            this.deliveredDutyPaidPanel.Controls.Add(this.deliveredDutyPaidLabel);
            this.deliveredDutyPaidPanel.Location = new System.Drawing.Point(1, 119);
            this.deliveredDutyPaidPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.deliveredDutyPaidPanel.Size = new System.Drawing.Size(475, 35);
            this.deliveredDutyPaidPanel.TabIndex = 3;
            // 
            // deliveredDutyPaid
            // 
            this.deliveredDutyPaid.Location = new System.Drawing.Point(107, 7);
            this.deliveredDutyPaid.Name = "deliveredDutyPaid";
            this.deliveredDutyPaid.Size = new System.Drawing.Size(173, 21);
            this.deliveredDutyPaid.TabIndex = 1;
            this.deliveredDutyPaid.Text = ResourceLookup.CreateTimeout("", key);
            this.deliveredDutyPaid.EnabledChanged += this.OnDeliveredDutyPaidEnabledChanged;
            // 
            // deliveredDutyPaidLabel
            // 
            this.deliveredDutyPaidLabel.AutoSize = true;
            this.deliveredDutyPaidLabel.BackColor = System.Drawing.Color.White;
            this.deliveredDutyPaidLabel.Location = new System.Drawing.Point(69, 10);
            this.deliveredDutyPaidLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.deliveredDutyPaidLabel.Size = new System.Drawing.Size(31, 13);
            this.deliveredDutyPaidLabel.TabIndex = 0;
            this.deliveredDutyPaidLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // payorPanel
            // 
            this.payorPanel.BackColor = System.Drawing.Color.White;
            this.payorPanel.Controls.Add(this.payorAccountLabel);
            this.payorPanel.Controls.Add(this.payorPostalCode);
            this.payorPanel.Controls.Add(this.payorAccount);
            this.payorPanel.Controls.Add(this.payorPostalCodeLabel);
            this.payorPanel.Controls.Add(this.payorCountry);
            this.payorPanel.Controls.Add(this.payorCountryLabel);
            this.payorPanel.Location = new System.Drawing.Point(1, 34);
            this.payorPanel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorPanel.Size = new System.Drawing.Size(475, 83);
            this.payorPanel.TabIndex = 1;
            // 
            // payorAccountLabel
            // 
            this.payorAccountLabel.AutoSize = true;
            this.payorAccountLabel.BackColor = System.Drawing.Color.White;
            this.payorAccountLabel.Location = new System.Drawing.Point(39, 5);
            this.payorAccountLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorAccountLabel.Size = new System.Drawing.Size(61, 13);
            this.payorAccountLabel.TabIndex = 0;
            this.payorAccountLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // payorPostalCode
            // 
            this.payorPostalCode.Location = new System.Drawing.Point(107, 29);
            this.payorPostalCode.Name = ResourceLookup.CreateTimeout("", key);
            this.payorPostalCode.Size = new System.Drawing.Size(173, 21);
            this.payorPostalCode.TabIndex = 3;
            // 
            // payorAccount
            // 
            this.payorAccount.Location = new System.Drawing.Point(107, 2);
            this.payorAccount.Name = ResourceLookup.CreateTimeout("", key);
            this.payorAccount.Size = new System.Drawing.Size(173, 21);
            this.payorAccount.TabIndex = 1;
            // 
            // payorPostalCodeLabel
            // 
            this.payorPostalCodeLabel.AutoSize = true;
            this.payorPostalCodeLabel.BackColor = System.Drawing.Color.White;
            this.payorPostalCodeLabel.Location = new System.Drawing.Point(32, 32);
            this.payorPostalCodeLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorPostalCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.payorPostalCodeLabel.TabIndex = 2;
            this.payorPostalCodeLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // payorCountry
            // 
            this.payorCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payorCountry.FormattingEnabled = true;
            this.payorCountry.Location = new System.Drawing.Point(107, 56);
            this.payorCountry.Name = ResourceLookup.CreateTimeout("", key);
            this.payorCountry.PromptText = ResourceLookup.CreateTimeout("", key);
            this.payorCountry.Size = new System.Drawing.Size(173, 21);
            this.payorCountry.TabIndex = 5;
            // 
            // payorCountryLabel
            // 
            this.payorCountryLabel.AutoSize = true;
            this.payorCountryLabel.BackColor = System.Drawing.Color.Transparent;
            this.payorCountryLabel.Location = new System.Drawing.Point(50, 59);
            this.payorCountryLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.payorCountryLabel.Size = new System.Drawing.Size(50, 13);
            this.payorCountryLabel.TabIndex = 4;
            this.payorCountryLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // qvnGrouping
            // 
            this.qvnGrouping.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.qvnGrouping.Collapsed = true;
            this.qvnGrouping.ContentPanel.Controls.Add(this.cbQvnNotifySubject);
            this.qvnGrouping.ContentPanel.Controls.Add(this.subjectLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.tbQvnFrom);
            this.qvnGrouping.ContentPanel.Controls.Add(this.fromLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.tbQvnMessage);
            this.qvnGrouping.ContentPanel.Controls.Add(this.messageLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.kryptonBorderEdge1);
            this.qvnGrouping.ContentPanel.Controls.Add(this.otherEmail);
            this.qvnGrouping.ContentPanel.Controls.Add(this.otherException);
            this.qvnGrouping.ContentPanel.Controls.Add(this.otherAlert);
            this.qvnGrouping.ContentPanel.Controls.Add(this.recipientEmail);
            this.qvnGrouping.ContentPanel.Controls.Add(this.recipientException);
            this.qvnGrouping.ContentPanel.Controls.Add(this.recipientAlert);
            this.qvnGrouping.ContentPanel.Controls.Add(this.tbQvnOtherEmail);
            this.qvnGrouping.ContentPanel.Controls.Add(this.kryptonBorderEdge6);
            this.qvnGrouping.ContentPanel.Controls.Add(this.lblQvnOther);
            this.qvnGrouping.ContentPanel.Controls.Add(this.lblQvnRecipient);
            this.qvnGrouping.ContentPanel.Controls.Add(this.lblQvnShipper);
            this.qvnGrouping.ContentPanel.Controls.Add(this.senderEmail);
            this.qvnGrouping.ContentPanel.Controls.Add(this.senderException);
            this.qvnGrouping.ContentPanel.Controls.Add(this.senderAlert);
            this.qvnGrouping.ContentPanel.Controls.Add(this.exceptionColumnLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.alertColumnLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.emailColumnLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.notifyColumnLabel);
            this.qvnGrouping.ContentPanel.Controls.Add(this.lblQvnOverview);
            this.qvnGrouping.ContentPanel.Controls.Add(this.pbInformationQvn);
            this.qvnGrouping.ExpandedHeight = 317;
            this.qvnGrouping.ExtraText = "";
            this.qvnGrouping.Location = new System.Drawing.Point(3, 1084);
            this.qvnGrouping.Name = "qvnGrouping";
            this.qvnGrouping.SectionName = ResourceLookup.CreateTimeout("", key);
            this.qvnGrouping.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.qvnGrouping.Size = new System.Drawing.Size(366, 24);
            this.qvnGrouping.TabIndex = 6;
            // 
            // cbQvnNotifySubject
            // 
            this.cbQvnNotifySubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQvnNotifySubject.FormattingEnabled = true;
            this.cbQvnNotifySubject.Location = new System.Drawing.Point(74, 174);
            this.cbQvnNotifySubject.Name = "cbQvnNotifySubject";
            this.cbQvnNotifySubject.PromptText = ResourceLookup.CreateTimeout("", key);
            this.cbQvnNotifySubject.Size = new System.Drawing.Size(164, 21);
            this.cbQvnNotifySubject.TabIndex = 11;
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.BackColor = System.Drawing.Color.White;
            this.subjectLabel.Location = new System.Drawing.Point(24, 177);
            this.subjectLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.subjectLabel.Size = new System.Drawing.Size(47, 13);
            this.subjectLabel.TabIndex = 81;
            this.subjectLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // tbQvnFrom
            // 
            this.tbQvnFrom.Location = new System.Drawing.Point(74, 146);
            this.fieldLengthProvider.SetMaxLengthSource(this.tbQvnFrom, EntityFieldLengthSource.UpsQvnFrom);
            this.tbQvnFrom.Name = "tbQvnFrom";
            this.tbQvnFrom.Size = new System.Drawing.Size(165, 21);
            this.tbQvnFrom.TabIndex = 10;
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.BackColor = System.Drawing.Color.White;
            this.fromLabel.Location = new System.Drawing.Point(8, 149);
            this.fromLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.fromLabel.Size = new System.Drawing.Size(64, 13);
            this.fromLabel.TabIndex = 79;
            this.fromLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // tbQvnMessage
            // 
            this.tbQvnMessage.Location = new System.Drawing.Point(20, 215);
            this.tbQvnMessage.MaxLength = 120;
            this.fieldLengthProvider.SetMaxLengthSource(this.tbQvnMessage, EntityFieldLengthSource.UpsQvnMessage);
            this.tbQvnMessage.Multiline = true;
            this.tbQvnMessage.Name = "tbQvnMessage";
            this.tbQvnMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbQvnMessage.Size = new System.Drawing.Size(319, 61);
            this.tbQvnMessage.TabIndex = 78;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.BackColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(9, 199);
            this.messageLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.messageLabel.Size = new System.Drawing.Size(144, 13);
            this.messageLabel.TabIndex = 12;
            this.messageLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(12, 138);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(206, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // otherEmail
            // 
            this.otherEmail.AutoSize = true;
            this.otherEmail.BackColor = System.Drawing.Color.White;
            this.otherEmail.Location = new System.Drawing.Point(224, 111);
            this.otherEmail.Name = ResourceLookup.CreateTimeout("", key);
            this.otherEmail.Size = new System.Drawing.Size(15, 14);
            this.otherEmail.TabIndex = 7;
            this.otherEmail.UseVisualStyleBackColor = false;
            // 
            // otherException
            // 
            this.otherException.AutoSize = true;
            this.otherException.BackColor = System.Drawing.Color.White;
            this.otherException.Location = new System.Drawing.Point(324, 111);
            this.otherException.Name = ResourceLookup.CreateTimeout("", key);
            this.otherException.Size = new System.Drawing.Size(15, 14);
            this.otherException.TabIndex = 9;
            this.otherException.UseVisualStyleBackColor = false;
            // 
            // otherAlert
            // 
            this.otherAlert.AutoSize = true;
            this.otherAlert.BackColor = System.Drawing.Color.White;
            this.otherAlert.Location = new System.Drawing.Point(267, 111);
            this.otherAlert.Name = ResourceLookup.CreateTimeout("", key);
            this.otherAlert.Size = new System.Drawing.Size(15, 14);
            this.otherAlert.TabIndex = 8;
            this.otherAlert.UseVisualStyleBackColor = false;
            // 
            // recipientEmail
            // 
            this.recipientEmail.AutoSize = true;
            this.recipientEmail.BackColor = System.Drawing.Color.White;
            this.recipientEmail.Location = new System.Drawing.Point(224, 89);
            this.recipientEmail.Name = ResourceLookup.CreateTimeout("", key);
            this.recipientEmail.Size = new System.Drawing.Size(15, 14);
            this.recipientEmail.TabIndex = 3;
            this.recipientEmail.UseVisualStyleBackColor = false;
            // 
            // recipientException
            // 
            this.recipientException.AutoSize = true;
            this.recipientException.BackColor = System.Drawing.Color.White;
            this.recipientException.Location = new System.Drawing.Point(324, 89);
            this.recipientException.Name = ResourceLookup.CreateTimeout("", key);
            this.recipientException.Size = new System.Drawing.Size(15, 14);
            this.recipientException.TabIndex = 5;
            this.recipientException.UseVisualStyleBackColor = false;
            // 
            // recipientAlert
            // 
            this.recipientAlert.AutoSize = true;
            this.recipientAlert.BackColor = System.Drawing.Color.White;
            this.recipientAlert.Location = new System.Drawing.Point(267, 89);
            this.recipientAlert.Name = ResourceLookup.CreateTimeout("", key);
            this.recipientAlert.Size = new System.Drawing.Size(15, 14);
            this.recipientAlert.TabIndex = 4;
            this.recipientAlert.UseVisualStyleBackColor = false;
            // 
            // tbQvnOtherEmail
            // 
            this.tbQvnOtherEmail.Location = new System.Drawing.Point(52, 108);
            this.fieldLengthProvider.SetMaxLengthSource(this.tbQvnOtherEmail, EntityFieldLengthSource.UpsQvnOtherAddress);
            this.tbQvnOtherEmail.Name = "tbQvnOtherEmail";
            this.tbQvnOtherEmail.Size = new System.Drawing.Size(154, 21);
            this.tbQvnOtherEmail.TabIndex = 6;
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge6.AutoSize = false;
            this.kryptonBorderEdge6.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(11, 61);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(206, 1);
            this.kryptonBorderEdge6.Text = "kryptonBorderEdge3";
            // 
            // lblQvnOther
            // 
            this.lblQvnOther.AutoSize = true;
            this.lblQvnOther.BackColor = System.Drawing.Color.White;
            this.lblQvnOther.Location = new System.Drawing.Point(17, 111);
            this.lblQvnOther.Name = ResourceLookup.CreateTimeout("", key);
            this.lblQvnOther.Size = new System.Drawing.Size(35, 13);
            this.lblQvnOther.TabIndex = 67;
            this.lblQvnOther.Text = "Other";
            // 
            // lblQvnRecipient
            // 
            this.lblQvnRecipient.AutoSize = true;
            this.lblQvnRecipient.BackColor = System.Drawing.Color.White;
            this.lblQvnRecipient.Location = new System.Drawing.Point(17, 89);
            this.lblQvnRecipient.Name = ResourceLookup.CreateTimeout("", key);
            this.lblQvnRecipient.Size = new System.Drawing.Size(51, 13);
            this.lblQvnRecipient.TabIndex = 66;
            this.lblQvnRecipient.Text = "Recipient";
            // 
            // lblQvnShipper
            // 
            this.lblQvnShipper.AutoSize = true;
            this.lblQvnShipper.BackColor = System.Drawing.Color.White;
            this.lblQvnShipper.Location = new System.Drawing.Point(17, 69);
            this.lblQvnShipper.Name = ResourceLookup.CreateTimeout("", key);
            this.lblQvnShipper.Size = new System.Drawing.Size(41, 13);
            this.lblQvnShipper.TabIndex = 65;
            this.lblQvnShipper.Text = "Shipper";
            // 
            // senderEmail
            // 
            this.senderEmail.AutoSize = true;
            this.senderEmail.BackColor = System.Drawing.Color.White;
            this.senderEmail.Location = new System.Drawing.Point(224, 68);
            this.senderEmail.Name = ResourceLookup.CreateTimeout("", key);
            this.senderEmail.Size = new System.Drawing.Size(15, 14);
            this.senderEmail.TabIndex = 0;
            this.senderEmail.UseVisualStyleBackColor = false;
            // 
            // senderException
            // 
            this.senderException.AutoSize = true;
            this.senderException.BackColor = System.Drawing.Color.White;
            this.senderException.Location = new System.Drawing.Point(324, 68);
            this.senderException.Name = ResourceLookup.CreateTimeout("", key);
            this.senderException.Size = new System.Drawing.Size(15, 14);
            this.senderException.TabIndex = 2;
            this.senderException.UseVisualStyleBackColor = false;
            // 
            // senderAlert
            // 
            this.senderAlert.AutoSize = true;
            this.senderAlert.BackColor = System.Drawing.Color.White;
            this.senderAlert.Location = new System.Drawing.Point(267, 68);
            this.senderAlert.Name = ResourceLookup.CreateTimeout("", key);
            this.senderAlert.Size = new System.Drawing.Size(15, 14);
            this.senderAlert.TabIndex = 1;
            this.senderAlert.UseVisualStyleBackColor = false;
            // 
            // exceptionColumnLabel
            // 
            this.exceptionColumnLabel.AutoSize = true;
            this.exceptionColumnLabel.BackColor = System.Drawing.Color.White;
            this.exceptionColumnLabel.Location = new System.Drawing.Point(305, 44);
            this.exceptionColumnLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.exceptionColumnLabel.Size = new System.Drawing.Size(46, 13);
            this.exceptionColumnLabel.TabIndex = 61;
            this.exceptionColumnLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // alertColumnLabel
            // 
            this.alertColumnLabel.AutoSize = true;
            this.alertColumnLabel.BackColor = System.Drawing.Color.White;
            this.alertColumnLabel.Location = new System.Drawing.Point(249, 44);
            this.alertColumnLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.alertColumnLabel.Size = new System.Drawing.Size(54, 13);
            this.alertColumnLabel.TabIndex = 60;
            this.alertColumnLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // emailColumnLabel
            // 
            this.emailColumnLabel.AutoSize = true;
            this.emailColumnLabel.BackColor = System.Drawing.Color.White;
            this.emailColumnLabel.Location = new System.Drawing.Point(218, 44);
            this.emailColumnLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.emailColumnLabel.Size = new System.Drawing.Size(27, 13);
            this.emailColumnLabel.TabIndex = 59;
            this.emailColumnLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // notifyColumnLabel
            // 
            this.notifyColumnLabel.AutoSize = true;
            this.notifyColumnLabel.BackColor = System.Drawing.Color.White;
            this.notifyColumnLabel.Location = new System.Drawing.Point(9, 44);
            this.notifyColumnLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.notifyColumnLabel.Size = new System.Drawing.Size(73, 13);
            this.notifyColumnLabel.TabIndex = 58;
            this.notifyColumnLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // lblQvnOverview
            // 
            this.lblQvnOverview.BackColor = System.Drawing.Color.White;
            this.lblQvnOverview.Location = new System.Drawing.Point(26, 9);
            this.lblQvnOverview.Name = "lblQvnOverview";
            this.lblQvnOverview.Size = new System.Drawing.Size(332, 29);
            this.lblQvnOverview.TabIndex = 57;
            this.lblQvnOverview.Text = "Email notifications can be sent at the time the shipment is created. The settings" +
                "  will apply to the entire ZIP92 group.";
            // 
            // pbInformationQvn
            // 
            this.pbInformationQvn.BackColor = System.Drawing.Color.White;
            this.pbInformationQvn.Image = global::RenvaTia.Properties.Resources.information16;
            this.pbInformationQvn.Location = new System.Drawing.Point(8, 10);
            this.pbInformationQvn.Name = "pbInformationQvn";
            this.pbInformationQvn.Size = new System.Drawing.Size(16, 16);
            this.pbInformationQvn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbInformationQvn.TabIndex = 56;
            this.pbInformationQvn.TabStop = false;
            // 
            // sectionMailInnovations
            // 
            this.sectionMailInnovations.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.costCenter);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.uspsPackageId);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.uspsPackageIdLabel);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.irregularIndicator);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.irregularIndicatorLabel);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.costCenterLabel);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.subclassification);
            this.sectionMailInnovations.ContentPanel.Controls.Add(this.subclassificationLabel);
            this.sectionMailInnovations.ExtraText = "";
            this.sectionMailInnovations.Location = new System.Drawing.Point(3, 1142);
            this.sectionMailInnovations.Name = ResourceLookup.CreateTimeout("", key);
            this.sectionMailInnovations.SectionName = ResourceLookup.CreateTimeout("", key);
            this.sectionMailInnovations.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.sectionMailInnovations.Size = new System.Drawing.Size(366, 143);
            this.sectionMailInnovations.TabIndex = 8;
            this.sectionMailInnovations.Visible = false;
            // 
            // costCenter
            // 
            this.costCenter.Location = new System.Drawing.Point(134, 33);
            this.costCenter.SetMaxLength(32767);
            this.costCenter.Name = ResourceLookup.CreateTimeout("", key);
            this.costCenter.Size = new System.Drawing.Size(210, 21);
            this.costCenter.TabIndex = 3;
            // 
            // uspsPackageId
            // 
            this.uspsPackageId.Location = new System.Drawing.Point(134, 60);
            this.uspsPackageId.SetMaxLength(32767);
            this.uspsPackageId.Name = ResourceLookup.CreateTimeout("", key);
            this.uspsPackageId.Size = new System.Drawing.Size(210, 21);
            this.uspsPackageId.TabIndex = 5;
            // 
            // uspsPackageIdLabel
            // 
            this.uspsPackageIdLabel.AutoSize = true;
            this.uspsPackageIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.uspsPackageIdLabel.Location = new System.Drawing.Point(67, 64);
            this.uspsPackageIdLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.uspsPackageIdLabel.Size = new System.Drawing.Size(65, 13);
            this.uspsPackageIdLabel.TabIndex = 4;
            this.uspsPackageIdLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // irregularIndicator
            // 
            this.irregularIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.irregularIndicator.FormattingEnabled = true;
            this.irregularIndicator.Location = new System.Drawing.Point(134, 87);
            this.irregularIndicator.Name = ResourceLookup.CreateTimeout("", key);
            this.irregularIndicator.PromptText = ResourceLookup.CreateTimeout("", key);
            this.irregularIndicator.Size = new System.Drawing.Size(210, 21);
            this.irregularIndicator.TabIndex = 7;
            // 
            // irregularIndicatorLabel
            // 
            this.irregularIndicatorLabel.AutoSize = true;
            this.irregularIndicatorLabel.BackColor = System.Drawing.Color.Transparent;
            this.irregularIndicatorLabel.Location = new System.Drawing.Point(33, 91);
            this.irregularIndicatorLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.irregularIndicatorLabel.Size = new System.Drawing.Size(99, 13);
            this.irregularIndicatorLabel.TabIndex = 6;
            this.irregularIndicatorLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // costCenterLabel
            // 
            this.costCenterLabel.AutoSize = true;
            this.costCenterLabel.BackColor = System.Drawing.Color.Transparent;
            this.costCenterLabel.Location = new System.Drawing.Point(63, 37);
            this.costCenterLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.costCenterLabel.Size = new System.Drawing.Size(69, 13);
            this.costCenterLabel.TabIndex = 2;
            this.costCenterLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // subclassification
            // 
            this.subclassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subclassification.FormattingEnabled = true;
            this.subclassification.Location = new System.Drawing.Point(134, 7);
            this.subclassification.Name = ResourceLookup.CreateTimeout("", key);
            this.subclassification.PromptText = ResourceLookup.CreateTimeout("", key);
            this.subclassification.Size = new System.Drawing.Size(210, 21);
            this.subclassification.TabIndex = 1;
            this.subclassification.SelectedIndexChanged += this.OnSubclassificationChanged;
            // 
            // subclassificationLabel
            // 
            this.subclassificationLabel.AutoSize = true;
            this.subclassificationLabel.BackColor = System.Drawing.Color.Transparent;
            this.subclassificationLabel.Location = new System.Drawing.Point(59, 10);
            this.subclassificationLabel.Name = ResourceLookup.CreateTimeout("", key);
            this.subclassificationLabel.Size = new System.Drawing.Size(73, 13);
            this.subclassificationLabel.TabIndex = 0;
            this.subclassificationLabel.Text = ResourceLookup.CreateTimeout("", key);
            // 
            // amountGrouping
            // 
            this.amountGrouping.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.amountGrouping.Collapsed = true;
            this.amountGrouping.ContentPanel.Controls.Add(this.returnOptionsControl);
            this.amountGrouping.ExpandedHeight = 231;
            this.amountGrouping.ExtraText = "";
            this.amountGrouping.Location = new System.Drawing.Point(3, 433);
            this.amountGrouping.Name = "amountGrouping";
            this.amountGrouping.SectionName = ResourceLookup.CreateTimeout("", key);
            this.amountGrouping.SettingsKey = ResourceLookup.CreateTimeout("", key);
            this.amountGrouping.Size = new System.Drawing.Size(366, 24);
            this.amountGrouping.TabIndex = 3;
            // 
            // returnOptionsControl
            // 
            this.returnOptionsControl.BackColor = System.Drawing.Color.White;
            this.returnOptionsControl.Location = new System.Drawing.Point(1, 3);
            this.returnOptionsControl.Name = ResourceLookup.CreateTimeout("", key);
            this.returnOptionsControl.Size = new System.Drawing.Size(431, 181);
            this.returnOptionsControl.TabIndex = 0;
            this.returnOptionsControl.AddChanged(this.OnRateCriteriaChanged);
            this.returnOptionsControl.SizeChanged += this.OnReturnOptionsSizeChanged;
            // 
            // UpsShipmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.sectionFrom);
            this.Controls.Add(this.amountGrouping);
            this.Controls.Add(this.sectionOptions);
            this.Controls.Add(this.sectionBilling);
            this.Controls.Add(this.qvnGrouping);
            this.Controls.Add(this.codGrouping);
            this.Controls.Add(this.sectionMailInnovations);
            this.Name = ResourceLookup.CreateTimeout("", key);
            this.Size = new System.Drawing.Size(372, 1432);
            this.Controls.SetChildIndex(this.sectionLabelOptions, 0);
            this.Controls.SetChildIndex(this.sectionReturns, 0);
            this.Controls.SetChildIndex(this.sectionMailInnovations, 0);
            this.Controls.SetChildIndex(this.codGrouping, 0);
            this.Controls.SetChildIndex(this.qvnGrouping, 0);
            this.Controls.SetChildIndex(this.sectionBilling, 0);
            this.Controls.SetChildIndex(this.sectionOptions, 0);
            this.Controls.SetChildIndex(this.amountGrouping, 0);
            this.Controls.SetChildIndex(this.sectionShipment, 0);
            this.Controls.SetChildIndex(this.sectionRecipient, 0);
            this.Controls.SetChildIndex(this.sectionFrom, 0);
            ((System.ComponentModel.ISupportInitialize) (this.sectionRecipient.ContentPanel)).EndInit();
            this.sectionRecipient.ContentPanel.ResumeLayout(false);
            this.sectionRecipient.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionReturns)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment.ContentPanel)).EndInit();
            this.sectionShipment.ContentPanel.ResumeLayout(false);
            this.sectionShipment.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions.ContentPanel)).EndInit();
            this.sectionLabelOptions.ContentPanel.ResumeLayout(false);
            this.sectionLabelOptions.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionLabelOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionFrom.ContentPanel)).EndInit();
            this.sectionFrom.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.sectionFrom)).EndInit();
            this.originPanel.ResumeLayout(false);
            this.originPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.codGrouping.ContentPanel)).EndInit();
            this.codGrouping.ContentPanel.ResumeLayout(false);
            this.codGrouping.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.codGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions.ContentPanel)).EndInit();
            this.sectionOptions.ContentPanel.ResumeLayout(false);
            this.sectionOptions.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionOptions)).EndInit();
            this.optionsFlowPanel.ResumeLayout(false);
            this.deliveryConfirmationPanel.ResumeLayout(false);
            this.deliveryConfirmationPanel.PerformLayout();
            this.endorsementPanel.ResumeLayout(false);
            this.endorsementPanel.PerformLayout();
            this.referencePanel.ResumeLayout(false);
            this.referencePanel.PerformLayout();
            this.reference2Panel.ResumeLayout(false);
            this.reference2Panel.PerformLayout();
            this.shipperReleasePanel.ResumeLayout(false);
            this.shipperReleasePanel.PerformLayout();
            this.carbonNeutralPanel.ResumeLayout(false);
            this.carbonNeutralPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionBilling.ContentPanel)).EndInit();
            this.sectionBilling.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.sectionBilling)).EndInit();
            this.payorTypePanel.ResumeLayout(false);
            this.payorTypePanel.PerformLayout();
            this.deliveredDutyPaidPanel.ResumeLayout(false);
            this.deliveredDutyPaidPanel.PerformLayout();
            this.payorPanel.ResumeLayout(false);
            this.payorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.qvnGrouping.ContentPanel)).EndInit();
            this.qvnGrouping.ContentPanel.ResumeLayout(false);
            this.qvnGrouping.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.qvnGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pbInformationQvn)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sectionMailInnovations.ContentPanel)).EndInit();
            this.sectionMailInnovations.ContentPanel.ResumeLayout(false);
            this.sectionMailInnovations.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.sectionMailInnovations)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.amountGrouping.ContentPanel)).EndInit();
            this.amountGrouping.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.amountGrouping)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
