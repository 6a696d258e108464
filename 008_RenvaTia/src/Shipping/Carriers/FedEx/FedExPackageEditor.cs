/*
 * Edits FedEx freight settings for one or more shipments in a WinForms user control. The
 * constructor binds four enum combo boxes and builds a fixed list pairing each special-service
 * check box with its flag. Role, payment, class and check box changes all go to one handler that
 * raises the settings-changed notification. LoadShipments passes each shipment's values to
 * BindingHelper's multi-value helpers and then syncs the guarantee panel. SaveShipments reads the
 * controls back into every shipment and merges the check box states into the stored flag integer
 * instead of replacing it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.FedEx;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Control for editing FedEx specific data
    /// </summary>
    public class FedExPackageEditor : UserControl
    {
        /// <summary>
        /// Single list of check box to flag pairs used for loading, saving, subscribing and
        /// unsubscribing, so a new service check box must be added here to take part in all four.
        /// guaranteeCheckBox is included, so it both sets the FreightGuarantee bit and drives the
        /// guarantee panel.
        /// </summary>
        private readonly ImmutableList<FreightSpecialServiceEntry> specialServicesMap;
        /// <summary>
        /// Backing delegate for the Add/Remove methods below; it is null until a handler is added
        /// and after the last one is removed.
        /// </summary>
        private EventHandler settingsChanged;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Add a handler for when the settings have been changed
        /// </summary>
        public void AddSettingsChanged(EventHandler value)
        {
            // Adding the same handler twice makes it run twice per change.
            settingsChanged += value;
        }

        /// <summary>
        /// Remove a handler for when the settings have been changed
        /// </summary>
        public void RemoveSettingsChanged(EventHandler value)
        {
            // Removing a handler that was never added leaves the delegate unchanged.
            settingsChanged -= value;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExPackageEditor()
        {
            // Must run first, because every control referenced below is created inside
            // InitializeComponent; moving it later would throw a NullReferenceException.
            InitializeComponent();

            // Setup the enum drop down
            EnumDescriptions.BindComboBox<FedExFreightShipmentRoleType>(roleComboBox);
            // Binds the collect-terms enum, which is read back into FreightCollectTerms on save.
            EnumDescriptions.BindComboBox<FedExFreightCollectTermsType>(paymenTypComboBox);
            EnumDescriptions.BindComboBox<FedExFreightClassType>(classComboBox);
            EnumDescriptions.BindComboBox<FedExFreightGuaranteeType>(guaranteeComboBox);

            // List order sets the order in which flags are applied on load and combined on save.
            specialServicesMap = ImmutableList.Create(
                new FreightSpecialServiceEntry(holdAtLocationCheckBox, FedExFreightSpecialServicesType.HoldAtLocation),
                new FreightSpecialServiceEntry(homeDeliveryCheckBox, FedExFreightSpecialServicesType.HomeDelivery),
                new FreightSpecialServiceEntry(liftgateDeliveryCheckBox, FedExFreightSpecialServicesType.LiftgateDelivery),
                new FreightSpecialServiceEntry(notifyRecipentDeliveryCheckBox, FedExFreightSpecialServicesType.NotifyRecipient),
                new FreightSpecialServiceEntry(preDeliveryNotificationCheckBox, FedExFreightSpecialServicesType.PreDeliveryNotification),
                new FreightSpecialServiceEntry(customDeliveryCheckBox, FedExFreightSpecialServicesType.CustomDelivery),
                new FreightSpecialServiceEntry(shipperLoadandCountCheckBox, FedExFreightSpecialServicesType.ShipperLoadAndCount),
                new FreightSpecialServiceEntry(appointmentDeliveryCheckBox, FedExFreightSpecialServicesType.AppointmentDelivery),
                new FreightSpecialServiceEntry(sortAndSegregateCheckBox, FedExFreightSpecialServicesType.SortAndSegregate),
                new FreightSpecialServiceEntry(callBeforeCheckBox, FedExFreightSpecialServicesType.CallBefore),
                new FreightSpecialServiceEntry(destinationSortCheckBox, FedExFreightSpecialServicesType.DestinationSort),
                new FreightSpecialServiceEntry(customCompliantDataDBCheckBox, FedExFreightSpecialServicesType.ExistingCustomerCompliantOnFileDatabases),
                new FreightSpecialServiceEntry(exportDataCheckBox, FedExFreightSpecialServicesType.ExistingCustomerCompliantData),
                new FreightSpecialServiceEntry(nonStandardContainerCheckBox, FedExFreightSpecialServicesType.NonStandardContainer),
                new FreightSpecialServiceEntry(guaranteeCheckBox, FedExFreightSpecialServicesType.FreightGuarantee));

            // register an event for when the index of the comboboxes change, we need to update state
            classComboBox.SelectedValueChanged += OnSelectedDeliveryMethodChanged;
            // guaranteeComboBox, the date picker and the handling units box are not subscribed, so
            // editing them raises no settings-changed notification.
            roleComboBox.SelectedValueChanged += OnSelectedDeliveryMethodChanged;
            paymenTypComboBox.SelectedValueChanged += OnSelectedDeliveryMethodChanged;

            // register an event all check boxes on checked changed
            foreach (CheckBox control in specialServicesMap.Select(x => x.Control))
            {
                // guaranteeCheckBox ends up with two CheckedChanged handlers: this one and
                // OnGuaranteeTypeChanged, wired in InitializeComponent.
                control.CheckedChanged += OnSelectedDeliveryMethodChanged;
            }
        }

        /// <summary>
        /// Load the data from the given shipment into the control
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments)
        {
            // The scope is disposed after every shipment and the guarantee state are applied, even
            // if an exception escapes the loop.
            using (new ControlUpdateScope())
            {
                // Every shipment is applied to the same controls, one helper call per control per
                // shipment. With no shipments, no control is touched and only the guarantee state
                // refreshes.
                foreach (ShipmentEntity shipment in shipments)
                {
                    // No null check: each shipment must have its FedEx entity loaded.
                    FedExShipmentEntity fedex = shipment.FedEx;

                    // Load Freight Shipment data
                    BindingHelper.ApplyMultiText(handlinUnitsTotal, fedex.FreightTotalHandlinUnits.ToString());
                    // The stored integers are cast straight to enums; the cast does no validation,
                    // so any integer passes through.
                    BindingHelper.ApplyMultiValue(roleComboBox, (FedExFreightShipmentRoleType) fedex.FreightRole);
                    BindingHelper.ApplyMultiValue(paymenTypComboBox, (FedExFreightCollectTermsType) fedex.FreightCollectTerms);
                    BindingHelper.ApplyMultiValue(classComboBox, (FedExFreightClassType) fedex.FreightClass);
                    BindingHelper.ApplyMultiValue(guaranteeComboBox, (FedExFreightGuaranteeType) fedex.FreightGuaranteeType);
                    BindingHelper.ApplyMultiDate(guaranteeReadyDateTimePicker, fedex.FreightGuaranteeDate);

                    // The stored bit field is cast to the flags enum so HasFlag can test one
                    // service at a time. For example, if it holds HoldAtLocation |
                    // LiftgateDelivery, only those two boxes receive true.
                    FedExFreightSpecialServicesType specialServicesType = (FedExFreightSpecialServicesType) fedex.FreightSpecialServices;

                    foreach (FreightSpecialServiceEntry item in specialServicesMap)
                    {
                        // for each check box update with helper method LoadControlValue to check the appropraite boxes
                        BindingHelper.ApplyMultiCheck(item.Control, specialServicesType.HasFlag(item.SpecialServicesType));
                    }
                }

                // Runs after the loop so the panel matches the final checked state of
                // guaranteeCheckBox.
                UpdateGuaranteeState();
            }
        }

        /// <summary>
        /// Save the data from the control back into the given shipment
        /// </summary>
        public void SaveShipments(IEnumerable<ShipmentEntity> selectedShipments)
        {
            // Every selected shipment receives the same control values; an empty sequence changes
            // nothing.
            foreach (ShipmentEntity shipment in selectedShipments)
            {
                FedExShipmentEntity fedex = shipment.FedEx;

                // Save Freight Shipment data
                BindingHelper.ReadMultiText(handlinUnitsTotal, x => {
                    // Text that is empty or not an integer, such as "12a", makes TryParse fail,
                    // and FreightTotalHandlinUnits keeps its old value.
                    int value;
                    if (int.TryParse(x, out value))
                    {
                        fedex.FreightTotalHandlinUnits = value;
                    }
                });

                // Each value is written only when ReadMultiValue invokes the callback, cast from
                // the object the helper supplies.
                BindingHelper.ReadMultiValue(roleComboBox, x => fedex.FreightRole = (FedExFreightShipmentRoleType) x);
                BindingHelper.ReadMultiValue(paymenTypComboBox, x => fedex.FreightCollectTerms = (FedExFreightCollectTermsType) x);
                BindingHelper.ReadMultiValue(classComboBox, x => fedex.FreightClass = (FedExFreightClassType) x);
                BindingHelper.ReadMultiValue(guaranteeComboBox, x => fedex.FreightGuaranteeType = (FedExFreightGuaranteeType) x);
                BindingHelper.ReadMultiDate(guaranteeReadyDateTimePicker, x => fedex.FreightGuaranteeDate = x);

                // Starts from the shipment's current flags, so bits not in the map survive. A
                // checked box sets its bit and an unchecked box clears it. For example, starting
                // at 5 with an entry bit of 4: unchecked gives 5 & ~4 = 1, and then a checked
                // entry with bit 2 gives 1 | 2 = 3.
                fedex.FreightSpecialServices = CombineSpecialServices(fedex.FreightSpecialServices, specialServicesMap);
            }
        }

        /// <summary>
        /// Combines special services onto the specialServices bit flag
        /// </summary>
        private int CombineSpecialServices(int specialServices, IEnumerable<FreightSpecialServiceEntry> values) =>
            values.Aggregate(specialServices, AggregateSpecialServices);

        /// <summary>
        /// Aggregates the special services checkbox to bit flag passed in as specialServices
        /// </summary>
        private int AggregateSpecialServices(int specialServicesTypeVal, FreightSpecialServiceEntry value)
        {
            // The lambda reassigns the captured parameter, so the returned value reflects the
            // check box only if ReadMultiCheck calls back; otherwise the running value passes
            // through unchanged.
            BindingHelper.ReadMultiCheck(value.Control, x =>
                specialServicesTypeVal = CalculateSpecialServicesFlag(x, specialServicesTypeVal, value.SpecialServicesType));

            // This returned value becomes the accumulator for the next entry in
            // CombineSpecialServices' Aggregate.
            return specialServicesTypeVal;
        }

        /// <summary>
        /// Calculate the value for the special service
        /// </summary>
        private int CalculateSpecialServicesFlag(bool isChecked, int specialServices, FedExFreightSpecialServicesType fedExFreightSpecialServicesType) => isChecked ?
                specialServices |= (int) fedExFreightSpecialServicesType :
                specialServices &= ~(int) fedExFreightSpecialServicesType;

        /// <summary>
        /// Called when a delivery method changes
        /// </summary>
        private void OnSelectedDeliveryMethodChanged(object sender, EventArgs e) => RaiseSettingsChanged();

        /// <summary>
        /// Raises the settings changed event if any handlers are attached.
        /// </summary>
        private void RaiseSettingsChanged() => settingsChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing happens only on explicit disposal, not from the finalizer path.
            if (disposing)
            {
                // InitializeComponent never assigns components, so the null-conditional call
                // avoids a NullReferenceException.
                components?.Dispose();

                // Mirrors the constructor's subscriptions. OnGuaranteeTypeChanged, which
                // InitializeComponent attached, stays attached.
                classComboBox.SelectedValueChanged -= OnSelectedDeliveryMethodChanged;
                roleComboBox.SelectedValueChanged -= OnSelectedDeliveryMethodChanged;
                paymenTypComboBox.SelectedValueChanged -= OnSelectedDeliveryMethodChanged;
                // Walks the same map as the constructor, so every check box subscribed there is
                // unsubscribed here.
                foreach (CheckBox control in specialServicesMap.Select(x => x.Control))
                {
                    control.CheckedChanged -= OnSelectedDeliveryMethodChanged;
                }
            }

            // Runs on both disposal paths, after this class's own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when the guarantee check box changes
        /// </summary>
        private void OnGuaranteeTypeChanged(object sender, EventArgs e) => UpdateGuaranteeState();

        /// <summary>
        /// Updates the enabled/disabled state of the guarantee panel
        /// based on the guarantee check box
        /// </summary>
        private void UpdateGuaranteeState() => guaranteePanel.Enabled = guaranteeCheckBox.Checked;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.handlingUnitsTotalLabel = new System.Windows.Forms.Label();
            this.rolelabel = new System.Windows.Forms.Label();
            this.paymentLabel = new System.Windows.Forms.Label();
            this.classLabel = new System.Windows.Forms.Label();
            this.holdAtLocationCheckBox = new System.Windows.Forms.CheckBox();
            this.homeDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.liftgateDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.notifyRecipentDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.preDeliveryNotificationCheckBox = new System.Windows.Forms.CheckBox();
            this.customDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.shipperLoadandCountCheckBox = new System.Windows.Forms.CheckBox();
            this.appointmentDeliveryCheckBox = new System.Windows.Forms.CheckBox();
            this.sortAndSegregateCheckBox = new System.Windows.Forms.CheckBox();
            this.callBeforeCheckBox = new System.Windows.Forms.CheckBox();
            this.destinationSortCheckBox = new System.Windows.Forms.CheckBox();
            this.customCompliantDataDBCheckBox = new System.Windows.Forms.CheckBox();
            this.exportDataCheckBox = new System.Windows.Forms.CheckBox();
            this.nonStandardContainerCheckBox = new System.Windows.Forms.CheckBox();
            this.guaranteeCheckBox = new System.Windows.Forms.CheckBox();
            this.guaranteeLabel = new System.Windows.Forms.Label();
            this.guaranteeReadyDateLabel = new System.Windows.Forms.Label();
            this.guaranteePanel = new System.Windows.Forms.Panel();
            this.guaranteeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.guaranteeReadyDateTimePicker = new RenvaTia.UI.Controls.DateSelector();
            this.classComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.paymenTypComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.roleComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.handlinUnitsTotal = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.guaranteePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // handlingUnitsTotalLabel
            // 
            this.handlingUnitsTotalLabel.AutoSize = true;
            this.handlingUnitsTotalLabel.BackColor = System.Drawing.Color.White;
            this.handlingUnitsTotalLabel.Location = new System.Drawing.Point(-1, 95);
            this.handlingUnitsTotalLabel.Name = "handlingUnitsTotalLabel";
            this.handlingUnitsTotalLabel.Size = new System.Drawing.Size(106, 13);
            this.handlingUnitsTotalLabel.TabIndex = 6;
            this.handlingUnitsTotalLabel.Text = "Handling Units Total:";
            // 
            // rolelabel
            // 
            this.rolelabel.AutoSize = true;
            this.rolelabel.BackColor = System.Drawing.Color.Transparent;
            this.rolelabel.Location = new System.Drawing.Point(73, 6);
            this.rolelabel.Name = "rolelabel";
            this.rolelabel.Size = new System.Drawing.Size(32, 13);
            this.rolelabel.TabIndex = 26;
            this.rolelabel.Text = "Role:";
            // 
            // paymentLabel
            // 
            this.paymentLabel.AutoSize = true;
            this.paymentLabel.BackColor = System.Drawing.Color.Transparent;
            this.paymentLabel.Location = new System.Drawing.Point(4, 35);
            this.paymentLabel.Name = "paymentLabel";
            this.paymentLabel.Size = new System.Drawing.Size(101, 13);
            this.paymentLabel.TabIndex = 28;
            this.paymentLabel.Text = "Payment Terms:";
            // 
            // classLabel
            // 
            this.classLabel.AutoSize = true;
            this.classLabel.BackColor = System.Drawing.Color.Transparent;
            this.classLabel.Location = new System.Drawing.Point(35, 64);
            this.classLabel.Name = "classLabel";
            this.classLabel.Size = new System.Drawing.Size(70, 13);
            this.classLabel.TabIndex = 30;
            this.classLabel.Text = "Class Type:";
            // 
            // holdAtLocationCheckBox
            // 
            this.holdAtLocationCheckBox.AutoSize = true;
            this.holdAtLocationCheckBox.Location = new System.Drawing.Point(7, 228);
            this.holdAtLocationCheckBox.Name = "holdAtLocationCheckBox";
            this.holdAtLocationCheckBox.Size = new System.Drawing.Size(115, 17);
            this.holdAtLocationCheckBox.TabIndex = 31;
            this.holdAtLocationCheckBox.Text = "Hold At Location";
            this.holdAtLocationCheckBox.UseVisualStyleBackColor = true;
            // 
            // homeDeliveryCheckBox
            // 
            this.homeDeliveryCheckBox.AutoSize = true;
            this.homeDeliveryCheckBox.Location = new System.Drawing.Point(144, 228);
            this.homeDeliveryCheckBox.Name = "homeDeliveryCheckBox";
            this.homeDeliveryCheckBox.Size = new System.Drawing.Size(122, 17);
            this.homeDeliveryCheckBox.TabIndex = 32;
            this.homeDeliveryCheckBox.Text = "Home Delivery Date";
            this.homeDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // liftgateDeliveryCheckBox
            // 
            this.liftgateDeliveryCheckBox.AutoSize = true;
            this.liftgateDeliveryCheckBox.Location = new System.Drawing.Point(7, 251);
            this.liftgateDeliveryCheckBox.Name = "liftgateDeliveryCheckBox";
            this.liftgateDeliveryCheckBox.Size = new System.Drawing.Size(131, 17);
            this.liftgateDeliveryCheckBox.TabIndex = 33;
            this.liftgateDeliveryCheckBox.Text = "Liftgate Delivery";
            this.liftgateDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // notifyRecipentDeliveryCheckBox
            // 
            this.notifyRecipentDeliveryCheckBox.AutoSize = true;
            this.notifyRecipentDeliveryCheckBox.Location = new System.Drawing.Point(144, 251);
            this.notifyRecipentDeliveryCheckBox.Name = "notifyRecipentDeliveryCheckBox";
            this.notifyRecipentDeliveryCheckBox.Size = new System.Drawing.Size(135, 17);
            this.notifyRecipentDeliveryCheckBox.TabIndex = 34;
            this.notifyRecipentDeliveryCheckBox.Text = "Notify Recipent stop";
            this.notifyRecipentDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // preDeliveryNotificationCheckBox
            // 
            this.preDeliveryNotificationCheckBox.AutoSize = true;
            this.preDeliveryNotificationCheckBox.Location = new System.Drawing.Point(7, 275);
            this.preDeliveryNotificationCheckBox.Name = "preDeliveryNotificationCheckBox";
            this.preDeliveryNotificationCheckBox.Size = new System.Drawing.Size(58, 17);
            this.preDeliveryNotificationCheckBox.TabIndex = 35;
            this.preDeliveryNotificationCheckBox.Text = "Notify";
            this.preDeliveryNotificationCheckBox.UseVisualStyleBackColor = true;
            // 
            // customDeliveryCheckBox
            // 
            this.customDeliveryCheckBox.AutoSize = true;
            this.customDeliveryCheckBox.Location = new System.Drawing.Point(144, 275);
            this.customDeliveryCheckBox.Name = "customDeliveryCheckBox";
            this.customDeliveryCheckBox.Size = new System.Drawing.Size(50, 17);
            this.customDeliveryCheckBox.TabIndex = 36;
            this.customDeliveryCheckBox.Text = "Custom";
            this.customDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // shipperLoadandCountCheckBox
            // 
            this.shipperLoadandCountCheckBox.AutoSize = true;
            this.shipperLoadandCountCheckBox.Location = new System.Drawing.Point(7, 299);
            this.shipperLoadandCountCheckBox.Name = "shipperLoadandCountCheckBox";
            this.shipperLoadandCountCheckBox.Size = new System.Drawing.Size(120, 17);
            this.shipperLoadandCountCheckBox.TabIndex = 37;
            this.shipperLoadandCountCheckBox.Text = "Shipper Load/Count";
            this.shipperLoadandCountCheckBox.UseVisualStyleBackColor = true;
            // 
            // appointmentDeliveryCheckBox
            // 
            this.appointmentDeliveryCheckBox.AutoSize = true;
            this.appointmentDeliveryCheckBox.Location = new System.Drawing.Point(144, 299);
            this.appointmentDeliveryCheckBox.Name = "appointmentDeliveryCheckBox";
            this.appointmentDeliveryCheckBox.Size = new System.Drawing.Size(150, 17);
            this.appointmentDeliveryCheckBox.TabIndex = 38;
            this.appointmentDeliveryCheckBox.Text = "Appointment Delivery Date";
            this.appointmentDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // sortAndSegregateCheckBox
            // 
            this.sortAndSegregateCheckBox.AutoSize = true;
            this.sortAndSegregateCheckBox.Location = new System.Drawing.Point(7, 323);
            this.sortAndSegregateCheckBox.Name = "sortAndSegregateCheckBox";
            this.sortAndSegregateCheckBox.Size = new System.Drawing.Size(68, 17);
            this.sortAndSegregateCheckBox.TabIndex = 39;
            this.sortAndSegregateCheckBox.Text = "Sort/Segregate";
            this.sortAndSegregateCheckBox.UseVisualStyleBackColor = true;
            // 
            // callBeforeCheckBox
            // 
            this.callBeforeCheckBox.AutoSize = true;
            this.callBeforeCheckBox.Location = new System.Drawing.Point(144, 323);
            this.callBeforeCheckBox.Name = "callBeforeCheckBox";
            this.callBeforeCheckBox.Size = new System.Drawing.Size(96, 17);
            this.callBeforeCheckBox.TabIndex = 40;
            this.callBeforeCheckBox.Text = "Call Customer";
            this.callBeforeCheckBox.UseVisualStyleBackColor = true;
            // 
            // destinationSortCheckBox
            // 
            this.destinationSortCheckBox.AutoSize = true;
            this.destinationSortCheckBox.Location = new System.Drawing.Point(7, 347);
            this.destinationSortCheckBox.Name = "destinationSortCheckBox";
            this.destinationSortCheckBox.Size = new System.Drawing.Size(112, 17);
            this.destinationSortCheckBox.TabIndex = 41;
            this.destinationSortCheckBox.Text = "Destination Data";
            this.destinationSortCheckBox.UseVisualStyleBackColor = true;
            // 
            // customCompliantDataDBCheckBox
            // 
            this.customCompliantDataDBCheckBox.AutoSize = true;
            this.customCompliantDataDBCheckBox.Location = new System.Drawing.Point(144, 347);
            this.customCompliantDataDBCheckBox.Name = "customCompliantDataDBCheckBox";
            this.customCompliantDataDBCheckBox.Size = new System.Drawing.Size(108, 17);
            this.customCompliantDataDBCheckBox.TabIndex = 42;
            this.customCompliantDataDBCheckBox.Text = "Custom Access";
            this.customCompliantDataDBCheckBox.UseVisualStyleBackColor = true;
            // 
            // exportDataCheckBox
            // 
            this.exportDataCheckBox.AutoSize = true;
            this.exportDataCheckBox.Location = new System.Drawing.Point(7, 371);
            this.exportDataCheckBox.Name = "exportDataCheckBox";
            this.exportDataCheckBox.Size = new System.Drawing.Size(93, 17);
            this.exportDataCheckBox.TabIndex = 43;
            this.exportDataCheckBox.Text = "Export Data";
            this.exportDataCheckBox.UseVisualStyleBackColor = true;
            // 
            // nonStandardContainerCheckBox
            // 
            this.nonStandardContainerCheckBox.AutoSize = true;
            this.nonStandardContainerCheckBox.Location = new System.Drawing.Point(144, 371);
            this.nonStandardContainerCheckBox.Name = "nonStandardContainerCheckBox";
            this.nonStandardContainerCheckBox.Size = new System.Drawing.Size(89, 17);
            this.nonStandardContainerCheckBox.TabIndex = 44;
            this.nonStandardContainerCheckBox.Text = "Container";
            this.nonStandardContainerCheckBox.UseVisualStyleBackColor = true;
            // 
            // guaranteeCheckBox
            // 
            this.guaranteeCheckBox.AutoSize = true;
            this.guaranteeCheckBox.Location = new System.Drawing.Point(7, 132);
            this.guaranteeCheckBox.Name = "guaranteeCheckBox";
            this.guaranteeCheckBox.Size = new System.Drawing.Size(109, 17);
            this.guaranteeCheckBox.TabIndex = 45;
            this.guaranteeCheckBox.Text = "Guarantee Date";
            this.guaranteeCheckBox.UseVisualStyleBackColor = true;
            this.guaranteeCheckBox.CheckedChanged += new System.EventHandler(this.OnGuaranteeTypeChanged);
            // 
            // guaranteeLabel
            // 
            this.guaranteeLabel.AutoSize = true;
            this.guaranteeLabel.BackColor = System.Drawing.Color.Transparent;
            this.guaranteeLabel.Location = new System.Drawing.Point(-1, 6);
            this.guaranteeLabel.Name = "guaranteeLabel";
            this.guaranteeLabel.Size = new System.Drawing.Size(87, 13);
            this.guaranteeLabel.TabIndex = 47;
            this.guaranteeLabel.Text = "Guarantee Type:";
            // 
            // guaranteeReadyDateLabel
            // 
            this.guaranteeReadyDateLabel.AutoSize = true;
            this.guaranteeReadyDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.guaranteeReadyDateLabel.Location = new System.Drawing.Point(0, 37);
            this.guaranteeReadyDateLabel.Name = "guaranteeReadyDateLabel";
            this.guaranteeReadyDateLabel.Size = new System.Drawing.Size(86, 13);
            this.guaranteeReadyDateLabel.TabIndex = 48;
            this.guaranteeReadyDateLabel.Text = "Guarantee Date:";
            // 
            // guaranteePanel
            // 
            this.guaranteePanel.Controls.Add(this.guaranteeComboBox);
            this.guaranteePanel.Controls.Add(this.guaranteeReadyDateTimePicker);
            this.guaranteePanel.Controls.Add(this.guaranteeLabel);
            this.guaranteePanel.Controls.Add(this.guaranteeReadyDateLabel);
            this.guaranteePanel.Location = new System.Drawing.Point(19, 155);
            this.guaranteePanel.Name = "guaranteePanel";
            this.guaranteePanel.Size = new System.Drawing.Size(235, 61);
            this.guaranteePanel.TabIndex = 50;
            // 
            // guaranteeComboBox
            // 
            this.guaranteeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.guaranteeComboBox.FormattingEnabled = true;
            this.guaranteeComboBox.Location = new System.Drawing.Point(94, 3);
            this.guaranteeComboBox.Name = "guaranteeComboBox";
            this.guaranteeComboBox.SetPromptText(null);
            this.guaranteeComboBox.Size = new System.Drawing.Size(106, 21);
            this.guaranteeComboBox.TabIndex = 46;
            // 
            // guaranteeReadyDateTimePicker
            // 
            this.guaranteeReadyDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.guaranteeReadyDateTimePicker.Location = new System.Drawing.Point(94, 34);
            this.guaranteeReadyDateTimePicker.Name = "guaranteeReadyDateTimePicker";
            this.guaranteeReadyDateTimePicker.Size = new System.Drawing.Size(106, 20);
            this.guaranteeReadyDateTimePicker.TabIndex = 49;
            // 
            // classComboBox
            // 
            this.classComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.classComboBox.FormattingEnabled = true;
            this.classComboBox.Location = new System.Drawing.Point(113, 61);
            this.classComboBox.Name = "classComboBox";
            this.classComboBox.SetPromptText(null);
            this.classComboBox.Size = new System.Drawing.Size(106, 21);
            this.classComboBox.TabIndex = 3;
            // 
            // paymenTypComboBox
            // 
            this.paymenTypComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymenTypComboBox.FormattingEnabled = true;
            this.paymenTypComboBox.Location = new System.Drawing.Point(113, 32);
            this.paymenTypComboBox.Name = "paymenTypComboBox";
            this.paymenTypComboBox.SetPromptText(null);
            this.paymenTypComboBox.Size = new System.Drawing.Size(106, 21);
            this.paymenTypComboBox.TabIndex = 2;
            // 
            // roleComboBox
            // 
            this.roleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roleComboBox.FormattingEnabled = true;
            this.roleComboBox.Location = new System.Drawing.Point(113, 3);
            this.roleComboBox.Name = "roleComboBox";
            this.roleComboBox.SetPromptText(null);
            this.roleComboBox.Size = new System.Drawing.Size(106, 21);
            this.roleComboBox.TabIndex = 1;
            // 
            // handlinUnitsTotal
            // 
            this.handlinUnitsTotal.Location = new System.Drawing.Point(113, 92);
            this.handlinUnitsTotal.Name = "handlinUnitsTotal";
            this.handlinUnitsTotal.Size = new System.Drawing.Size(51, 20);
            this.handlinUnitsTotal.TabIndex = 3;
            // 
            // FedExFreightControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.guaranteePanel);
            this.Controls.Add(this.guaranteeCheckBox);
            this.Controls.Add(this.nonStandardContainerCheckBox);
            this.Controls.Add(this.exportDataCheckBox);
            this.Controls.Add(this.customCompliantDataDBCheckBox);
            this.Controls.Add(this.destinationSortCheckBox);
            this.Controls.Add(this.callBeforeCheckBox);
            this.Controls.Add(this.sortAndSegregateCheckBox);
            this.Controls.Add(this.appointmentDeliveryCheckBox);
            this.Controls.Add(this.shipperLoadandCountCheckBox);
            this.Controls.Add(this.customDeliveryCheckBox);
            this.Controls.Add(this.preDeliveryNotificationCheckBox);
            this.Controls.Add(this.notifyRecipentDeliveryCheckBox);
            this.Controls.Add(this.liftgateDeliveryCheckBox);
            this.Controls.Add(this.homeDeliveryCheckBox);
            this.Controls.Add(this.holdAtLocationCheckBox);
            this.Controls.Add(this.classComboBox);
            this.Controls.Add(this.classLabel);
            this.Controls.Add(this.paymenTypComboBox);
            this.Controls.Add(this.paymentLabel);
            this.Controls.Add(this.roleComboBox);
            this.Controls.Add(this.rolelabel);
            this.Controls.Add(this.handlinUnitsTotal);
            this.Controls.Add(this.handlingUnitsTotalLabel);
            this.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.Name = "FedExFreightControl";
            this.Size = new System.Drawing.Size(351, 407);
            this.guaranteePanel.ResumeLayout(false);
            this.guaranteePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Text is parsed as an integer on save; the value is written only if parsing succeeds.
        /// </summary>
        private EnhancedTextBox handlinUnitsTotal;
        private System.Windows.Forms.Label handlingUnitsTotalLabel;
        private System.Windows.Forms.Label rolelabel;
        private ShipmentTypeComboBox paymenTypComboBox;
        private System.Windows.Forms.Label paymentLabel;
        private ShipmentTypeComboBox roleComboBox;
        private System.Windows.Forms.Label classLabel;
        private System.Windows.Forms.CheckBox holdAtLocationCheckBox;
        private System.Windows.Forms.CheckBox homeDeliveryCheckBox;
        private System.Windows.Forms.CheckBox liftgateDeliveryCheckBox;
        private System.Windows.Forms.CheckBox notifyRecipentDeliveryCheckBox;
        private System.Windows.Forms.CheckBox preDeliveryNotificationCheckBox;
        private System.Windows.Forms.CheckBox customDeliveryCheckBox;
        private System.Windows.Forms.CheckBox shipperLoadandCountCheckBox;
        private System.Windows.Forms.CheckBox appointmentDeliveryCheckBox;
        private System.Windows.Forms.CheckBox sortAndSegregateCheckBox;
        private System.Windows.Forms.CheckBox callBeforeCheckBox;
        private System.Windows.Forms.CheckBox destinationSortCheckBox;
        private System.Windows.Forms.CheckBox customCompliantDataDBCheckBox;
        private System.Windows.Forms.CheckBox exportDataCheckBox;
        private System.Windows.Forms.CheckBox nonStandardContainerCheckBox;
        private ShipmentTypeComboBox classComboBox;
        private System.Windows.Forms.CheckBox guaranteeCheckBox;
        private ShipmentTypeComboBox guaranteeComboBox;
        private System.Windows.Forms.Label guaranteeLabel;
        private System.Windows.Forms.Label guaranteeReadyDateLabel;
        /// <summary>
        /// Loaded from and saved to FreightGuaranteeDate through the multi-date helpers.
        /// </summary>
        private DateSelector guaranteeReadyDateTimePicker;
        /// <summary>
        /// Holds the guarantee type combo box and the date picker; UpdateGuaranteeState enables it
        /// only while guaranteeCheckBox is checked.
        /// </summary>
        private System.Windows.Forms.Panel guaranteePanel;
    }
}
