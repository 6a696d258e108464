/*
 * Drives the service, rate and option sections of the FedEx shipment editor, which may hold
 * several loaded shipments at once. SaveToShipments copies every control back to each loaded
 * shipment. Rate-criteria and ShipSense change events stay suspended for the whole copy. Choosing
 * a service rebinds the packaging and payor-transport lists, shows or hides sections for
 * express-only and freight services, and selects the matching rate; choosing a rate sets the
 * service combo. Many other handlers only call RaiseRateCriteriaChanged, and several recompute
 * section heights from their content panels after visibility changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Control for selecting the account, service type and packaging
    /// </summary>
    public partial class FedExShipmentEditor : ShipmentEditor2
    {
        /// <summary>
        /// Writes the values of the controls to the loaded shipments
        /// </summary>
        [NDependIgnoreLongMethod]
        [NDependIgnoreComplexMethod]
        public override void SaveToShipments()
        {
            // Both events are suspended before any write, so the writes below raise no
            // rate-criteria or ShipSense change until both resume at the end of the method.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            base.SaveToShipments();

            originControl.ApplyOriginChanges();
            // The origin, rate section and insurance controls commit their pending edits before
            // the loop below reads the shipments.
            rateSection.CommitPendingEdits();
            insuranceControl.SaveEdits();
            accountRateProvider.UpdateForShipments(LoadedShipments);

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // Content weight is recomputed as the sum of the package weights, so a shipment
                // with no packages gets 0.
                shipment.ContentWeight = shipment.FedEx.Packages.Sum(p => p.Weight);

                // The casts in these setters need each control's value to be of the cast type; any
                // other type throws InvalidCastException.
                BindingHelper.ReadMultiValue(accountComboBox, v => shipment.FedEx.FedExAccountID = (long) v);
                BindingHelper.ReadMultiValue(serviceComboBox, v => shipment.FedEx.Service = (int) v);
                BindingHelper.ReadMultiValue(carrierAccountSelector, v => shipment.FedEx.DropoffType = (int) v);
                BindingHelper.ReadMultiCheck(autoPrintCheck, v => shipment.FedEx.ReturnsClearance = v);
                BindingHelper.ReadMultiCheck(signatureCheck, v => shipment.FedEx.ThirdPartyConsignee = v);
                BindingHelper.ReadMultiDate(shipDatePicker, v => shipment.ShipDate = v);
                BindingHelper.ReadMultiValue(packagingComboBox, v => shipment.FedEx.PackagingType = (int) v);
                BindingHelper.ReadMultiCheck(nonStandardContainerCheckBox, v => shipment.FedEx.NonStandardContainer = v);
                BindingHelper.ReadMultiValue(codSelector, v => shipment.FedEx.OriginResidentialDetermination = (int) v);
                BindingHelper.ReadMultiValue(dutiesSelector, v => shipment.FedEx.Signature = (int) v);
                BindingHelper.ReadMultiToken(departmentTokenEditor, v => shipment.FedEx.ReferenceCustomer = v);
                BindingHelper.ReadMultiToken(poNumberTokenEditor, v => shipment.FedEx.ReferenceInvoice = v);
                BindingHelper.ReadMultiToken(descriptionTokenEditor, v => shipment.FedEx.ReferencePO = v);
                BindingHelper.ReadMultiToken(commentsTokenEditor, v => shipment.FedEx.ReferenceShipmentIntegrity = v);
                BindingHelper.ReadMultiValue(payorTransportTypeComboBox, v => shipment.FedEx.PayorTransportType = (int) v);
                BindingHelper.ReadMultiToken(dropoffTokenEditor, v => shipment.FedEx.PayorTransportAccount = v);
                BindingHelper.ReadMultiText(codNoteBox, v => shipment.FedEx.PayorTransportName = v);
                BindingHelper.ReadMultiValue(payorCountryComboBox, v => shipment.FedEx.PayorCountryCode = (string) v);
                BindingHelper.ReadMultiToken(payorPostalCodeTextBox, v => shipment.FedEx.PayorPostalCode = v);
                BindingHelper.ReadMultiValue(dropoffSelector, v => shipment.FedEx.PayorDutiesType = (int) v);
                BindingHelper.ReadMultiText(extraServiceNoteBox, v => shipment.FedEx.PayorDutiesAccount = v);
                BindingHelper.ReadMultiCheck(includeShipNotesCheck, v => shipment.FedEx.SaturdayDelivery = v);
                BindingHelper.ReadMultiCheck(deliveredDutyPaidCheckBoxEx, v => shipment.FedEx.DeliveredDutyPaid = v);
                BindingHelper.ReadMultiText(homeDeliveryInstructionsBox, v => shipment.FedEx.HomeDeliveryInstructions = v);
                BindingHelper.ReadMultiValue(homeDeliveryTypeComboBox, v => shipment.FedEx.HomeDeliveryType = (int) v);
                BindingHelper.ReadMultiDate(deliveryDatePicker, v => shipment.FedEx.HomeDeliveryDate = v);
                BindingHelper.ReadMultiText(homeDeliveryPhoneBox, v => shipment.FedEx.HomeDeliveryPhone = v);
                BindingHelper.ReadMultiValue(returnServiceSelector, v => shipment.FedEx.SmartPostHubID = (string) v);
                BindingHelper.ReadMultiValue(signatureOptionSelector, v => shipment.FedEx.SmartPostIndicia = (int) v);
                BindingHelper.ReadMultiValue(insuranceTypeSelector, v => shipment.FedEx.SmartPostEndorsement = (int) v);
                BindingHelper.ReadMultiCheck(declaredValueCheck, v => shipment.FedEx.SmartPostConfirmation = v);
                BindingHelper.ReadMultiToken(shipNoteTokenEditor, v => shipment.FedEx.SmartPostCustomerManifest = v);
                BindingHelper.ReadMultiCheck(declarationStatementCheckBoxEx, v => shipment.FedEx.DeclarationStatement = v);

                // These run after the fields are written, so the notifications, the account rates
                // control and the package summary all see the saved values.
                SaveEmailNotifications(shipment.FedEx);
                accountRatesControl.LoadShipment(shipment);
                packageSummaryControl.Add(shipment);
            }

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Applies the selected account to the loaded shipments
        /// </summary>
        private void OnAccountSelected(object sender, EventArgs e)
        {
            // With no selected value, every shipment keeps its account and the origin is not
            // reapplied.
            if (accountComboBox.SelectedValue != null)
            {
                long accountID = (long) accountComboBox.SelectedValue;
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    shipment.FedEx.FedExAccountID = accountID;
                }

                // The origin is reapplied only after every shipment holds the new account.
                originControl.ReapplyOriginSelection();
            }
        }

        /// <summary>
        /// Raised when the service type is changed
        /// </summary>
        private void OnServiceTypeChanged(object sender, EventArgs e)
        {
            // Layout is suspended while sections are shown or hidden, so the editor lays out once
            // at ResumeLayout and PerformLayout.
            SuspendLayout();

            // Only a single concrete service applies its options. Differing services across
            // shipments, or no selection, fall back to the cleared display.
            if (!serviceComboBox.MultiValued && serviceComboBox.SelectedValue != null)
            {
                ApplyServiceSelection();
            }
            else
            {
                ClearServiceSelection();
            }

            rateSection.SetSelectionCallback(RefreshAfterChange);
            UpdateSectionDescription();

            ResumeLayout();
            PerformLayout();

            UpdateExtraText();
            UpdateCutoffDayVisibility();
            // ShipSense is notified once, after either branch has finished.
            RaiseShipSenseFieldChanged();
        }

        /// <summary>
        /// Clears the service type display.
        /// </summary>
        private void ClearServiceSelection()
        {
            // Passing null binds the packaging combo to Box10Kg alone.
            LoadServiceOptions(null);
            // With no single service, every section that freight services hide is shown.
            SetSpecialVisibility(true);

            UpdateCutoffDayVisibility();
            RateControl.ClearSelection();
        }

        /// <summary>
        /// Selects the service type for display.
        /// </summary>
        private void ApplyServiceSelection()
        {
            FedExServiceType serviceType = (FedExServiceType) serviceComboBox.SelectedValue;
            LoadServiceOptions(serviceType);

            // Rebinds the payor transport list, dropping the None entry unless
            // IsEndorsementService is true for the service.
            SetSignatureOption(FedExRules.IsEndorsementService(serviceType), null);
            UpdateExtraTextPanel();

            homeDeliveryAddressBox.Visible = serviceType == FedExServiceType.GroundHomeDelivery;

            // These two flags drive the visibility settings that follow.
            bool isExpressOnly = FedExRules.IsExpressOnlyServiceType(serviceType);
            bool isFreight = FedExRules.IsFreightServiceType(serviceType);

            declaredValueBox.Visible = isExpressOnly;
            if (isExpressOnly)
            {
                // Selects the signature option that EnumDescriptions maps from the service's API
                // value.
                signatureOptionSelector.SelectedValue = EnumDescriptions.ToEnum<FedExSignatureOption>(EnumDescriptions.GetApiValue(serviceType));
            }

            // The duties payment and COD panels appear only for services that are neither
            // express-only nor freight.
            dutiesPaymentBox.Visible = !isExpressOnly && !isFreight;
            codPanel.Visible = !isExpressOnly && !isFreight;

            // Insurance layout follows the current visibility of the signature panel.
            insuranceControl.ApplyLayout(signaturePanelBox.Visible);
            nonStandardContainerCheckBox.Visible = FedExRules.IsEndorsementService(serviceType);
            dimensionsSectionPanel.Visible = isFreight;

            // Freight hides the general sections that SetSpecialVisibility manages, and every
            // other service shows them.
            SetSpecialVisibility(!isFreight);

            // The criteria change is raised before the rate for the new service is picked from the
            // current result.
            RaiseRateCriteriaChanged();
            SelectRate();
            UpdateCutoffDayVisibility();

            // Other listeners hear of the new service only after the editor has updated its own
            // controls.
            MessageBus2.GetMessageStream().Send(new ServiceChangedMessage(this, serviceType), ResourceLookup.GetString("", 19));
        }

        /// <summary>
        /// Show or hide the sections that do not apply to freight services
        /// </summary>
        private void SetSpecialVisibility(bool visible)
        {
            dimensionsPanel.Visible = visible;
            primaryAddressBox.Visible = visible;
            deliveryPanel.Visible = visible;
            insuranceValueBox.Visible = visible;
        }

        /// <summary>
        /// Select the rate that matches the selected service
        /// </summary>
        public override void SelectRate()
        {
            // A rate can be selected only for a single concrete service; otherwise the selection
            // is cleared.
            if (!serviceComboBox.MultiValued && serviceComboBox.SelectedValue != null)
            {
                FedExServiceType serviceType = (FedExServiceType) serviceComboBox.SelectedValue;
                // The first rate whose original tag parses to the service is selected. If none
                // matches, FirstOrDefault passes null to SelectRate.
                RateItem rate = RateControl.Result.Rates.FirstOrDefault(r => FedExCarrier.ParseServiceType(r.OriginalTag) == serviceType);
                RateControl.SelectRate(rate);
                return;
            }

            RateControl.ClearSelection();
        }

        /// <summary>
        /// Update the UI to show only the packaging types appropriate for the selected service.
        /// </summary>
        /// <param name="serviceType"></param>
        private void LoadServiceOptions(FedExServiceType? serviceType)
        {
            // Events are suspended so that rebinding the packaging combo raises no rate-criteria
            // or ShipSense change.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            IEnumerable<FedExPackagingType> packagingTypes;

            if (serviceType == null)
            {
                packagingTypes = new[] { FedExPackagingType.Box10Kg };
            }
            else
            {
                // Only show the packaging types for this category of service that are compatible with ALL the selected shipments
                List<FedExPackagingType> comparablePackagingTypes = FedExRules.GetPackagingTypes(serviceType.Value);
                // The list keeps only the service's packaging types that every loaded shipment can
                // use. For example, if the service allows A, B and C but the shipments allow only
                // B, only B is bound.
                IEnumerable<FedExPackagingType> sharedPackagingTypes = comparablePackagingTypes.Intersect(GetAvailablePackagingTypes(LoadedShipments));
                // If no type is shared, the service's first packaging type is offered alone, so
                // the combo is never empty. A service with no packaging types gives the enum's
                // default value.
                packagingTypes = sharedPackagingTypes.DefaultIfEmpty(comparablePackagingTypes.FirstOrDefault());
            }

            // Descriptions become the dictionary keys, so two packaging types with the same
            // description would throw ArgumentException.
            packagingComboBox.BindDataSource(packagingTypes.ToDictionary(t => EnumDescriptions.GetDescription(t), t => t).ToList());

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Rebind the payor transport types, keeping the selected position where possible
        /// </summary>
        private void SetSignatureOption(bool allowDefault, bool? selection)
        {
            // While this flag is set, UpdateExtraTextPanel returns early, so the rebinding below
            // does not recompute the payor section.
            isUpdatingControls = true;

            int selectedIndex = payorTransportTypeComboBox.SelectedIndex;
            // When nothing is selected (index -1), the list is not rebound at all.
            if (selectedIndex >= 0)
            {
                EnumDescriptions.BindComboBox<FedExSpecialServiceType>(payorTransportTypeComboBox, type => allowDefault || type != FedExSpecialServiceType.None);
                // The old index is kept if it still fits the rebound list; otherwise index 0 is
                // used. For example, index 3 in a list that shrank to 3 items becomes 0.
                payorTransportTypeComboBox.SelectedIndex = selectedIndex >= 0 && selectedIndex < payorTransportTypeComboBox.Items.Count ? selectedIndex : 0;
            }

            isUpdatingControls = false;
        }

        /// <summary>
        /// The shipments have been refreshed
        /// </summary>
        private void OnShipmentsRefreshed(object sender, EventArgs e)
        {
            // Control values are written to the shipments before the details are reloaded from
            // them.
            SaveToShipments();
            LoadShipmentDetails();
        }

        /// <summary>
        /// The control is loading
        /// </summary>
        protected override void OnLoadCore(object sender, EventArgs e)
        {
            // Control values are written and reloaded before the base load logic runs.
            SaveToShipments();
            LoadShipmentDetails();

            base.OnLoadCore(sender, e);
        }

        /// <summary>
        /// Save the edits and reload the packages if any weights were redistributed
        /// </summary>
        public override void ApplyEdits()
        {
            // Rate section edits are committed before weights are redistributed.
            rateSection.CommitPendingEdits();

            bool weightChanged = false;
            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // Because |= is used, every shipment is processed, and the rate section reloads
                // once if any weight changed.
                weightChanged |= FedExCarrier.RedistributeWeight(shipment);
            }

            if (weightChanged)
            {
                rateSection.LoadShipments(LoadedShipments, EnableEditing);
            }
        }

        /// <summary>
        /// The ship date or service has changed
        /// </summary>
        private void OnDateAndServiceChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
            UpdateCutoffDayVisibility();
        }

        /// <summary>
        /// An option affecting rates has changed
        /// </summary>
        private void OnOptionsChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Show the cutoff day option when it applies to the selected service and date
        /// </summary>
        private void UpdateCutoffDayVisibility()
        {
            // Visibility is left as it is when the service is multi-valued or missing.
            if (serviceComboBox.MultiValued || serviceComboBox.SelectedValue == null)
            {
                return;
            }

            // A multi-valued ship date also leaves visibility unchanged.
            if (shipDatePicker.MultiValued)
            {
                return;
            }

            // The check is shown only when IsCutoffDayException is true for this service and ship
            // date.
            includeShipNotesCheck.Visible = FedExRules.IsCutoffDayException((FedExServiceType) serviceComboBox.SelectedValue, shipDatePicker.Value);
        }

        /// <summary>
        /// Update the summary text of the account section
        /// </summary>
        private void OnAccountTextChanged(object sender, EventArgs e)
        {
            // The summary joins resource strings with the account description and, at the end, the
            // origin description.
            string text = ResourceLookup.GetString("", 1);

            if (accountComboBox.MultiValued)
            {
                text += ResourceLookup.GetString("", 1);
            }
            else
            {
                // The cache is searched only when an index is selected. An account the cache lacks
                // gets the same text as having no selection.
                FedExAccountEntity account = accountComboBox.SelectedIndex >= 0 ? FedExAccountCache.GetAccountById((long) accountComboBox.SelectedValue) : null;
                if (account != null)
                {
                    text += account.Description;
                }
                else
                {
                    text += ResourceLookup.GetString("", 1);
                }
            }

            accountPanel.ExtraText = text + ResourceLookup.GetString("", 1) + originControl.SelectedDescription;

            HandleSelectionChanged(sender, e);
        }

        /// <summary>
        /// The origin has changed
        /// </summary>
        private void OnOriginChanged(object sender, EventArgs e)
        {
            // Duties controls are enabled only when insurance is checked and the origin kind is
            // Other.
            bool enabled = insuranceCheck.Checked && originSettings.SelectedKind == OriginType.Other;

            SetDutiesControlsEnabled(enabled);
        }

        /// <summary>
        /// Resize the rates panel to fit the rate section
        /// </summary>
        private void OnRateSectionResized(object sender, EventArgs e)
        {
            // The new height is the section's chrome (height minus content height) plus the rate
            // section's bottom plus 4. For example, height 300, content 260 and bottom 180 give
            // 224.
            sectionShipment.Height = sectionShipment.Height - sectionShipment.ContentPanel.Height + rateSection.Bottom + 4;
        }

        /// <summary>
        /// A refresh has been requested
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            SaveToShipments();
            UpdateSectionDescription();
        }

        /// <summary>
        /// Bind the rate received from the carrier api to the UI
        /// </summary>
        public override void OnRateSelected(object sender, RateEventArgs e)
        {
            // The index is kept so a rate whose tag matches no listed service can restore it.
            int oldIndex = serviceComboBox.SelectedIndex;
            FedExServiceType? type = FedExCarrier.ParseServiceType(e.GetRate().OriginalTag);
            // A null or unlisted type leaves SelectedIndex at -1. If nothing was selected before,
            // it stays at -1.
            serviceComboBox.SelectedValue = type;

            // If binding based on codes didn't work, go back to what they had selected before
            if (serviceComboBox.SelectedIndex == -1 && oldIndex != -1)
            {
                serviceComboBox.SelectedIndex = oldIndex;
            }
        }

        /// <summary>
        /// Release the resources held by the control
        /// </summary>
        public override void ReleaseResources()
        {
            base.ReleaseResources();
            // The null-conditional call allows rateSection to be null at release time.
            rateSection?.ReleaseResources();
        }

        /// <summary>
        /// The payor transport type has changed
        /// </summary>
        private void OnSignatureTypeChanged(object sender, EventArgs e)
        {
            // The dropoff panel shows when payor types differ across shipments, or when a single
            // type other than None is selected.
            dropoffPanel.Visible = payorTransportTypeComboBox.MultiValued ||
                (payorTransportTypeComboBox.SelectedValue != null && (FedExSpecialServiceType) payorTransportTypeComboBox.SelectedValue != FedExSpecialServiceType.None);

            // For ThirdParty with an empty name box, the name is filled from the first control
            // named "drugs" found anywhere below this one, but only if that control is an
            // AddressEditor.
            if (payorTransportTypeComboBox.SelectedValue != null &&
                (FedExSpecialServiceType) payorTransportTypeComboBox.SelectedValue == FedExSpecialServiceType.ThirdParty &&
                string.IsNullOrEmpty(codNoteBox.Text))
            {
                List<Control> controls = Controls.Find("drugs", true).ToList();
                if (controls.Count > 0)
                {
                    AddressEditor addressEditor = controls[0] as AddressEditor;
                    if (addressEditor != null)
                    {
                        codNoteBox.Text = addressEditor.GetAddressText();
                    }
                }
            }

            UpdateExtraTextPanel();
        }

        /// <summary>
        /// The duties payor type has changed
        /// </summary>
        private void OnDropoffTypeChanged(object sender, EventArgs e)
        {
            // The extra service label and note box follow the same rule: shown when values differ
            // or the selected type is not None.
            bool visible = dropoffSelector.MultiValued ||
                (dropoffSelector.SelectedValue != null && (FedExSpecialServiceType) dropoffSelector.SelectedValue != FedExSpecialServiceType.None);

            extraServiceLabel.Visible = visible;
            extraServiceNoteBox.Visible = visible;

            UpdateExtraTextPanel();
        }

        /// <summary>
        /// The dropoff selection has changed
        /// </summary>
        private void OnDropoffSelectionChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Update the summary text and height of the payor section
        /// </summary>
        private void UpdateExtraTextPanel()
        {
            // Returns early while SetSignatureOption is rebinding the payor combo.
            if (isUpdatingControls)
            {
                return;
            }

            if (payorTransportTypeComboBox.MultiValued)
            {
                primaryAddressBox.ExtraText = ResourceLookup.GetString("", 16);
            }
            else if (payorTransportTypeComboBox.SelectedValue != null)
            {
                primaryAddressBox.ExtraText = EnumDescriptions.GetDescription((FedExSpecialServiceType) payorTransportTypeComboBox.SelectedValue);
            }
            else
            {
                primaryAddressBox.ExtraText = "";
            }

            int bottom;
            // The section ends at the lowest visible part. When the extra panel is hidden, that is
            // the dropoff panel if visible, else the home delivery panel. When it is shown, it is
            // the extra panel's bottom, or the note box's top offset if the box is hidden.
            if (!extraPanel.Visible)
            {
                bottom = dropoffPanel.Visible ? dropoffPanel.Bottom : homeDeliveryPanel.Bottom;
            }
            else
            {
                bottom = extraServiceNoteBox.Visible ? extraPanel.Bottom : extraPanel.Top + extraServiceNoteBox.Top;
            }

            // The height adds the section's chrome and the spacer to that bottom. For example,
            // bottom 120, height 200 with content 170, and spacer 8 give 158.
            primaryAddressBox.Height = bottom + (primaryAddressBox.Height - primaryAddressBox.ContentPanel.Height) + bottomSpacer.Height;
        }

        /// <summary>
        /// The home delivery type has been selected
        /// </summary>
        private void OnPackagingSelected(object sender, EventArgs e)
        {
            UpdatePackagingOptions();
        }

        /// <summary>
        /// Update the home delivery controls for the selected home delivery type
        /// </summary>
        private void UpdatePackagingOptions()
        {
            // These defaults show every detail when the type is multi-valued or missing.
            bool showDate = true;
            bool showDetails = true;

            if (!homeDeliveryTypeComboBox.MultiValued && homeDeliveryTypeComboBox.SelectedValue != null)
            {
                FedExHomeDeliveryType type = (FedExHomeDeliveryType) homeDeliveryTypeComboBox.SelectedValue;

                if (type == FedExHomeDeliveryType.None)
                {
                    homeDeliveryAddressBox.ExtraText = "";
                }
                else
                {
                    homeDeliveryAddressBox.ExtraText = EnumDescriptions.GetDescription(type);
                }

                // The date shows only for the Date type, and the details hide only for None.
                showDate = type == FedExHomeDeliveryType.Date;
                showDetails = type != FedExHomeDeliveryType.None;
            }
            else
            {
                homeDeliveryAddressBox.ExtraText = ResourceLookup.GetString("", 13);
            }

            deliveryDatePicker.Visible = showDate;
            homeDeliveryPhoneBox.Visible = showDetails;
            signatureLabel.Visible = showDetails;
            homeDeliveryInstructionsBox.Visible = showDetails;
            homeDeliveryDateLabel.Visible = showDetails;

            int bottom = homeDeliveryInstructionsBox.Visible ? homeDeliveryInstructionsBox.Bottom : homeDeliveryTypeComboBox.Bottom;
            // The height is the content bottom plus the box's chrome plus 10. For example, bottom
            // 90 with chrome 25 gives 125.
            homeDeliveryAddressBox.Height = bottom + (homeDeliveryAddressBox.Height - homeDeliveryAddressBox.ContentPanel.Height) + 10;
        }

        /// <summary>
        /// The signature option has changed
        /// </summary>
        private void OnSignatureOptionChanged(object sender, EventArgs e)
        {
            if (!signatureOptionSelector.MultiValued && signatureOptionSelector.SelectedValue != null)
            {
                FedExSignatureOption signature = (FedExSignatureOption) signatureOptionSelector.SelectedValue;

                // ServiceDefault shows the customs value and disables the declared value check,
                // and any other option does the reverse. Differing values, or no value, show and
                // enable both.
                customsValueControl.Visible = signature == FedExSignatureOption.ServiceDefault;
                declaredValueCheck.Enabled = signature != FedExSignatureOption.ServiceDefault;
            }
            else
            {
                customsValueControl.Visible = true;
                declaredValueCheck.Enabled = true;
            }

            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Show the help message
        /// </summary>
        private void OnHelpRequested(object sender, EventArgs e)
        {
            string message = "RenvaTia is not currently updating invalid service/packaging combinations.\n\nIt is scheduled to be updated in the next version of RenvaTia, or you can email support@vendor.example to receive an updated version.";
            MessageHelper.ShowInformation((IWin32Window) this, message);
        }

        /// <summary>
        /// A panel's size has changed
        /// </summary>
        private void OnPanelSizeChanged(object sender, EventArgs e)
        {
            // Both size handlers lead to the same recalculation.
            ResizePanels();
        }

        /// <summary>
        /// A panel has been resized
        /// </summary>
        private void OnPanelResized(object sender, EventArgs e)
        {
            ResizePanels();
        }

        /// <summary>
        /// Resize the sections to fit their contents
        /// </summary>
        private void ResizePanels()
        {
            insurancePanel.Height = insuranceControl.Bottom;
            // The duties and signature sections add homeDeliveryAddressBox's chrome (height minus
            // content height) plus 4 to the bottom of their inner control.
            dutiesPaymentBox.Height = insuranceControl.Bottom + (homeDeliveryAddressBox.Height - homeDeliveryAddressBox.ContentPanel.Height) + 4;
            signaturePanelBox.Height = accountRateProvider.Bottom + (homeDeliveryAddressBox.Height - homeDeliveryAddressBox.ContentPanel.Height) + 4;
        }

        /// <summary>
        /// A special service has changed
        /// </summary>
        private void OnSpecialServiceChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// A special service has been toggled
        /// </summary>
        private void OnSpecialServiceToggled(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }
    }
}
