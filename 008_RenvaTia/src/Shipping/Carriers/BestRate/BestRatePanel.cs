/*
 * Edits best-rate shipments inside the shared shipment editor. It adds ship date, weight,
 * dimensions, service level and insurance controls to the base shipment section, and puts an
 * origin address control in its own collapsible section. The constructor builds the controls and
 * sets up the rate grid, and InitializeControls does one-time setup. LoadShipments copies values
 * from every loaded shipment into the controls while rate-criteria and ShipSense change events are
 * suspended, and SaveToShipments writes the control values back the same way. Control edits reach
 * the base editor through OnChange, which raises a rate-criteria change, and OnFieldChanged, which
 * raises a field change; currentRates remembers the last rate pushed to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.UI.Controls;
using Control = System.Windows.Forms.Control;
using RenvaTia.Shipping.Editing.Enums;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Shipment editor for best rate shipments
    /// </summary>
    public class BestRatePanel : ShipmentEditor2
    {
        /// <summary>
        /// Rate last selected in RateControl by HandleRateChanged or SelectRate. It is compared by
        /// reference so the same rate is not selected twice, and it is set to null when the
        /// selection is cleared.
        /// </summary>
        RateItem currentRates;

        #region Designer

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Collapsible section that holds only originAddress; OnChangeOriginAccount puts the
        /// selected origin description into its ExtraText.
        /// </summary>
        private CollapsiblePanel sectionAdvanced;

        private OriginAddressControl originAddress;
        private Label labelTitle;
        private DateSelector dateTimePickerShipDate;
        private WeightInput weightControl;
        private Label labelWeight;
        private Label labelShipDate;
        /// <summary>
        /// Dimensions editor whose WeightSource links it to weightControl; the link is removed
        /// while weights are loaded from shipments and restored afterwards.
        /// </summary>
        private DimensionsProfileEditor entityGridTable;
        private Label labelServiceLevel;
        /// <summary>
        /// Filled with TransitTime descriptions in InitializeControls; SelectRate reads its
        /// MultiValued flag to tell whether the loaded shipments disagree on service level.
        /// </summary>
        private ShipmentTypeComboBox serviceLevelComboBox;
        private InsuranceControl2 insuranceChoiceControl;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRatePanel(ShipmentTypeCode shipmentTypeCode, RateGrid rateControl)
            : base(shipmentTypeCode, rateControl)
        {
            // The controls must exist before the base editor calls InitializeControls or loads
            // shipments, because those steps use these fields.
            CreateComponents();
            ConfigureRateControl();
            // Hidden after CreateComponents has sized it, so the label options section does not
            // show for this shipment type.
            sectionLabelOptions.Visible = false;
        }

        /// <summary>
        /// Configure the RateControl used to display rate quotes
        /// </summary>
        private void ConfigureRateControl()
        {
            // Runs once from the constructor, before any shipments are loaded into the grid.
            RateControl.ShowAllRates = false;
            RateControl.ShowAccountLinks = true;
        }

        /// <summary>
        /// Parent now has its own instance of the control so we can do any static setup
        /// </summary>
        protected override void InitializeControls()
        {
            // Base setup runs first, then the setup that needs this panel's own controls.
            base.InitializeControls();
            // Origin choices are loaded for the BestRate shipment type rather than for the type
            // this editor was built with.
            originAddress.LoadOriginOptions(ShipmentTypeCode.BestRate);
            entityGridTable.Initialize();
            // The combo items are TransitTime values; shipments store the service level as an int,
            // which is cast to and from this enum on load and save.
            EnumDescriptions.BindComboBox<TransitTime>(serviceLevelComboBox);
            // When metrics are collected from the weight control, CollectTelemetry adds best-rate
            // counts to them.
            weightControl.AddMetricsCollector(CollectTelemetry);
        }

        /// <summary>
        /// Load the given Shipment into the UI
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool expectingAdditions)
        {
            // Both event kinds stay suspended until the end of the method, so the values pushed
            // into the controls during the load are not reported as user changes.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();
            // These handlers are detached while the base editor loads. Otherwise setting the
            // recipient could run OnPersonalLetterChanged, which saves and reloads in the middle
            // of the load, or could raise field changes from the origin entry.
            RecipientDestinationChanged -= OnPersonalLetterChanged;

            originAddress.EntryChanged -= OnFieldChanged;

            base.LoadShipments(shipments, enableEditing, expectingAdditions);

            // Detached so the dimensions editor does not react to weightControl while
            // LoadBestRateData fills it; it is reattached once the weights are in place.
            entityGridTable.WeightSource = null;

            // Handlers are restored once the base load is done, so later recipient and origin
            // edits reach this panel again.
            RecipientDestinationChanged += OnPersonalLetterChanged;
            originAddress.EntryChanged += OnFieldChanged;

            // The best-rate fields load before insurance, and both run while events are still
            // suspended.
            LoadBestRateData();
            LoadInsuranceChoices();

            entityGridTable.WeightSource = weightControl;

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Loads the best rate data from the shipments
        /// </summary>
        private void LoadBestRateData()
        {
            // The origin control receives the whole list of loaded shipments rather than one value
            // at a time.
            originAddress.SetShipments(LoadedShipments);
            // Holds one DimensionsValues per shipment, built from its BestRate data and handed to
            // the dimensions editor in one call after the loop.
            List<DimensionsValues> dimensions = new List<DimensionsValues>();
            // Inside this scope each ApplyMulti call runs once per shipment, so every control
            // receives the values of all loaded shipments in turn.
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    // Ship dates are stored in UTC and shown in local time; SaveToShipments
                    // converts them back.
                    BindingHelper.ApplyMultiDate(dateTimePickerShipDate, shipment.ShipDate.ToLocalTime());
                    BindingHelper.ApplyMultiWeight(weightControl, shipment.ContentWeight);
                    dimensions.Add(new DimensionsValues(shipment.BestRate));
                    // The stored int service level is cast to TransitTime to match the combo items
                    // bound in InitializeControls.
                    BindingHelper.ApplyMultiValue(serviceLevelComboBox, (TransitTime) shipment.BestRate.ServiceLevel);
                }
            }
            // With no loaded shipments this passes an empty list.
            entityGridTable.LoadValues(dimensions);
        }

        /// <summary>
        /// Save changes made to the Shipment entity
        /// </summary>
        public override void SaveToShipments()
        {
            // Writing back through the controls would otherwise raise rate-criteria and ShipSense
            // changes; both are resumed at the end.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // The base editor saves its own sections first, then the origin, dimensions profiles
            // and insured values are applied before the per-shipment fields below.
            base.SaveToShipments();
            originAddress.ApplyOriginChanges();
            entityGridTable.ReapplyProfiles();
            insuranceChoiceControl.ApplyInsuredValues();

            // Each loaded shipment receives the current control values through the Read callbacks.
            foreach (var shipment in LoadedShipments)
            {
                // Only the date part is kept, so the local midnight of the chosen day is what gets
                // converted to UTC and stored.
                BindingHelper.ReadMultiDate(dateTimePickerShipDate, x => shipment.ShipDate = x.Date.ToUniversalTime());
                BindingHelper.ReadMultiWeight(weightControl, x => shipment.ContentWeight = x);
                // The TransitTime choice is cast back to int, mirroring the cast made on load.
                BindingHelper.ReadMultiValue(serviceLevelComboBox, x => shipment.BestRate.ServiceLevel = (int) x);
            }

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Updates the weight control from the loaded shipments
        /// </summary>
        public void UpdateWeights()
        {
            // Uses the same detach and reattach pattern as LoadShipments, so refreshing the weight
            // does not also push changes through the dimensions editor.
            entityGridTable.WeightSource = null;

            using (new ControlUpdateScope())
            {
                foreach (var shipment in LoadedShipments)
                {
                    BindingHelper.ApplyMultiWeight(weightControl, shipment.ContentWeight);
                }
            }

            entityGridTable.WeightSource = weightControl;
        }

        /// <summary>
        /// The personal letter settings have changed
        /// </summary>
        private void OnPersonalLetterChanged(object sender, EventArgs e)
        {
            // Attached to RecipientDestinationChanged in LoadShipments. It saves the current
            // control values and then reloads the best-rate fields, so the controls show the
            // shipments as they are after the recipient change.
            SaveToShipments();
            LoadBestRateData();
        }

        /// <summary>
        /// A weight or dimensions field has changed
        /// </summary>
        private void OnFieldChanged(object sender, EventArgs e)
        {
            // Reached from weight, dimensions and origin entry changes.
            RaiseFieldChanged();
        }

        /// <summary>
        /// The origin settings have changed
        /// </summary>
        private void OnChangeOriginAccount(object sender, EventArgs e)
        {
            // The advanced section's header text is updated to the chosen origin, and the change
            // is then treated as a rate-criteria change.
            sectionAdvanced.ExtraText = originAddress.SelectedDescription;
            OnChange(sender, e);
        }

        /// <summary>
        /// Updates the insurance values from the loaded shipments
        /// </summary>
        public override void LoadInsuranceChoices()
        {
            // For each shipment, the insurance provider comes from its first parcel (index 0),
            // using the shipment type created for that shipment.
            insuranceChoiceControl.LoadShipments(LoadedShipments.Select(x =>
                ShipmentTypeManager.CreateForShipment(x).GetParcelDetail(x, 0).GetInsuranceProvider()));
        }

        /// <summary>
        /// The service level has changed
        /// </summary>
        private void OnChangeServiceType(object sender, EventArgs e)
        {
            OnChange(sender, e);
        }

        /// <summary>
        /// A rate has been selected
        /// </summary>
        public override void OnRateSelected(object sender, RateEventArgs e)
        {
            // The rate is marked as selected on the first loaded shipment only, and this happens
            // before the enabled check, so it is marked even when the method returns early.
            BestRateShipmentType.MarkRateSelected(LoadedShipments[0], e.GetRate());

            // A rate whose Tag is not a BestRateState gives null here, and the shipment type
            // selection is still raised for it.
            BestRateState state = e.GetRate().Tag as BestRateState;
            if (state != null && !state.IsEnabled())
            {
                return;
            }

            RaiseShipmentTypeSelected();
        }

        /// <summary>
        /// The selected rate has changed
        /// </summary>
        public void HandleRateChanged(object sender, RateEventArgs e)
        {
            // Reference comparison, so selecting the rate that is already current does nothing.
            if (e.GetRate() != currentRates)
            {
                currentRates = e.GetRate();
                RateControl.SelectRate(e.GetRate());
            }
        }

        /// <summary>
        /// Selects the first rate when a single shipment with a single service level is loaded
        /// </summary>
        public override void SelectRate()
        {
            // With two shipments, or one shipment whose combo shows mixed values, the selection is
            // cleared. With a single shipment and a single service level, the first rate is
            // chosen.
            if (LoadedShipments.Count > 1 || serviceLevelComboBox.MultiValued)
            {
                RateControl.ClearSelection();
                currentRates = null;
            }
            else
            {
                // FirstOrDefault gives null when the result has no rates, and that null is stored
                // and passed to SelectRate.
                RateItem rate = RateControl.Result.Rates.FirstOrDefault();
                currentRates = rate;
                RateControl.SelectRate(rate);
            }
        }

        /// <summary>
        /// Values choosen in the dialog have changed
        /// </summary>
        private void OnChange(object sender, EventArgs e)
        {
            // Weight, dimensions, service level and origin settings changes all pass through here
            // as rate-criteria changes.
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Clean up designer-created disposable components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Base disposal runs whether or not components was set.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Class Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void CreateComponents()
        {
            // Used for tab index, font character set and child index values below.
            const int zero = 0;

            sectionAdvanced = new CollapsiblePanel();
            originAddress = new OriginAddressControl();

            labelTitle = new Label();
            dateTimePickerShipDate = new DateSelector();
            weightControl = new WeightInput();
            labelWeight = new Label();
            labelShipDate = new Label();
            entityGridTable = new DimensionsProfileEditor();
            labelServiceLevel = new Label();
            serviceLevelComboBox = new ShipmentTypeComboBox();
            insuranceChoiceControl = new InsuranceControl2();
            ((System.ComponentModel.ISupportInitialize)(sectionRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sectionRecipient.ContentPanel)).BeginInit();
            // Layout is suspended on the base sections while controls are added; the matching
            // EndInit and ResumeLayout calls close the method.
            sectionRecipient.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(sectionReturns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sectionReturns.ContentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sectionShipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sectionShipment.ContentPanel)).BeginInit();
            sectionShipment.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(sectionAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sectionAdvanced.ContentPanel)).BeginInit();
            sectionAdvanced.ContentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // sectionRecipient
            // 
            sectionRecipient.Location = new System.Drawing.Point(3, 34);
            sectionRecipient.Size = new Size(441, 24);
            // 
            // recipientControl
            // 
            recipientControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            recipientControl.Size = new System.Drawing.Size(431, 330);
            // 
            // sectionReturns
            // 
            sectionReturns.Location = new System.Drawing.Point(3, 321);
            sectionReturns.Size = new Size(441, 24);
            // 
            // sectionLabelOptions
            // 
            sectionLabelOptions.Size = new Size(441, 24);
            // 
            // sectionShipment.ContentPanel
            // 
            sectionShipment.ContentPanel.Controls.Add(insuranceChoiceControl);
            // This panel's controls are placed inside the base editor's shipment section, not
            // directly on the panel.
            sectionShipment.ContentPanel.Controls.Add(serviceLevelComboBox);
            sectionShipment.ContentPanel.Controls.Add(labelServiceLevel);
            sectionShipment.ContentPanel.Controls.Add(weightControl);
            sectionShipment.ContentPanel.Controls.Add(labelWeight);
            sectionShipment.ContentPanel.Controls.Add(labelShipDate);
            sectionShipment.ContentPanel.Controls.Add(entityGridTable);
            sectionShipment.ContentPanel.Controls.Add(labelTitle);
            sectionShipment.ContentPanel.Controls.Add(dateTimePickerShipDate);
            sectionShipment.Location = new System.Drawing.Point(3, 63);
            sectionShipment.Size = new Size(441, 253);
            // 
            // sectionAdvanced
            // 
            sectionAdvanced.Dock = DockStyle.Top;
            // Starts collapsed at header height 24 and grows to 431 when expanded.
            sectionAdvanced.Collapsed = true;
            sectionAdvanced.ContentPanel.Controls.Add(originAddress);
            sectionAdvanced.ExpandedHeight = 431;
            sectionAdvanced.ExtraText = "";
            sectionAdvanced.Location = new System.Drawing.Point(3, 5);
            sectionAdvanced.Name = "sectionAdvanced";
            sectionAdvanced.SectionName = "";
            sectionAdvanced.SettingsKey = "";
            sectionAdvanced.Size = new System.Drawing.Size(441, 24);
            sectionAdvanced.TabIndex = zero;
            // 
            // originAddress
            // 
            originAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The origin entry covers name, company, address, residential flag, email, phone and
            // fax.
            originAddress.Entry = (ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City |
                                   ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Residential |
                                   ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Fax);
            originAddress.BackColor = System.Drawing.Color.Transparent;
            originAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, zero);
            originAddress.Location = new System.Drawing.Point(3, 5);
            originAddress.Margin = new Padding(3, 5, 3, 3);
            originAddress.Name = "originAddress";
            originAddress.Size = new System.Drawing.Size(431, 403);
            originAddress.TabIndex = 8;
            // Origin settings changes update the section header and then count as rate-criteria
            // changes.
            originAddress.SettingsChanged += OnChangeOriginAccount;
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.BackColor = System.Drawing.Color.Transparent;
            labelTitle.Location = new System.Drawing.Point(30, 14);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(56, 13);
            labelTitle.TabIndex = 66;
            labelTitle.Text = "Options";
            // 
            // dateTimePickerShipDate
            // 
            dateTimePickerShipDate.Format = DateTimePickerFormat.Short;
            dateTimePickerShipDate.Location = new System.Drawing.Point(92, 8);
            dateTimePickerShipDate.Name = "dateTimePickerShipDate";
            dateTimePickerShipDate.Size = new System.Drawing.Size(144, 21);
            dateTimePickerShipDate.TabIndex = 65;
            // 
            // weightControl
            // 
            weightControl.BackColor = System.Drawing.Color.Transparent;
            weightControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, zero);
            weightControl.Location = new System.Drawing.Point(92, 35);
            weightControl.Name = "weightControl";
            // Weights can be entered only from 0 up to 9999.
            weightControl.RangeMax = 9999.0D;
            weightControl.RangeMin = 0.0D;
            weightControl.Size = new System.Drawing.Size(269, 21);
            weightControl.TabIndex = 68;
            weightControl.Weight = 0.0D;
            // A weight change is both a rate-criteria change and a field change, so it raises both
            // events in turn.
            weightControl.WeightChanged += OnChange;
            weightControl.WeightChanged += OnFieldChanged;
            weightControl.ShowButton = true;
            // 
            // labelWeight
            // 
            labelWeight.AutoSize = true;
            labelWeight.BackColor = System.Drawing.Color.Transparent;
            labelWeight.Location = new System.Drawing.Point(41, 38);
            labelWeight.Name = "labelWeight";
            labelWeight.Size = new System.Drawing.Size(45, 13);
            labelWeight.TabIndex = 67;
            labelWeight.Text = "Weight";
            // 
            // labelShipDate
            // 
            labelShipDate.AutoSize = true;
            labelShipDate.BackColor = System.Drawing.Color.Transparent;
            labelShipDate.Location = new System.Drawing.Point(22, 71);
            labelShipDate.Name = "labelShipDate";
            labelShipDate.Size = new System.Drawing.Size(64, 13);
            labelShipDate.TabIndex = 69;
            labelShipDate.Text = "Package(s)";
            // 
            // entityGridTable
            // 
            entityGridTable.BackColor = System.Drawing.Color.White;
            entityGridTable.IsBlank = false;
            entityGridTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, zero);
            entityGridTable.Location = new System.Drawing.Point(92, 62);
            entityGridTable.Name = "entityGridTable";
            entityGridTable.Size = new System.Drawing.Size(210, 74);
            entityGridTable.TabIndex = 70;
            // Dimensions changes raise the same pair of events as weight changes.
            entityGridTable.ValueChanged += OnChange;
            entityGridTable.ValueChanged += OnFieldChanged;
            // 
            // labelServiceLevel
            // 
            labelServiceLevel.AutoSize = true;
            labelServiceLevel.BackColor = System.Drawing.Color.Transparent;
            labelServiceLevel.Location = new System.Drawing.Point(15, 141);
            labelServiceLevel.Name = "labelServiceLevel";
            labelServiceLevel.Size = new System.Drawing.Size(71, 13);
            labelServiceLevel.TabIndex = 71;
            labelServiceLevel.Text = "Service Level";
            // 
            // serviceLevelComboBox
            // 
            serviceLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            serviceLevelComboBox.FormattingEnabled = true;
            serviceLevelComboBox.Location = new System.Drawing.Point(92, 138);
            serviceLevelComboBox.Name = "serviceLevelComboBox";
            serviceLevelComboBox.PromptText = "< None >";
            serviceLevelComboBox.Size = new System.Drawing.Size(121, 21);
            serviceLevelComboBox.TabIndex = 72;
            // A service level change raises only a rate-criteria change, not a field change.
            serviceLevelComboBox.SelectedIndexChanged += OnChangeServiceType;
            // 
            // insuranceChoiceControl
            // 
            insuranceChoiceControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            insuranceChoiceControl.BackColor = System.Drawing.Color.Transparent;
            insuranceChoiceControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            insuranceChoiceControl.Location = new System.Drawing.Point(23, 167);
            insuranceChoiceControl.Name = "insuranceChoiceControl";
            insuranceChoiceControl.Size = new System.Drawing.Size(647, 50);
            insuranceChoiceControl.TabIndex = 75;
            // 
            // BestRatePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            Controls.Add(sectionAdvanced);
            Name = "BestRateShipmentControl";
            Size = new System.Drawing.Size(447, 445);
            // Each call moves its control to index 0, so the final order from the front is
            // sectionAdvanced, sectionRecipient, sectionShipment, then sectionReturns.
            Controls.SetChildIndex(sectionReturns, zero);
            Controls.SetChildIndex(sectionShipment, zero);
            Controls.SetChildIndex(sectionRecipient, zero);
            Controls.SetChildIndex(sectionAdvanced, zero);
            ((System.ComponentModel.ISupportInitialize)(sectionRecipient.ContentPanel)).EndInit();
            sectionRecipient.ContentPanel.ResumeLayout(false);
            sectionRecipient.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(sectionRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionReturns.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionReturns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionLabelOptions.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionLabelOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionShipment.ContentPanel)).EndInit();
            sectionShipment.ContentPanel.ResumeLayout(false);
            sectionShipment.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(sectionShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sectionAdvanced.ContentPanel)).EndInit();
            sectionAdvanced.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sectionAdvanced)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Adds the best rate shipment counts to the telemetry
        /// </summary>
        private void CollectTelemetry(IMetricsClient telemetry)
        {
            // Reports 0 when no shipments are loaded yet.
            telemetry.AddMetric("BestRateSpecificShipments", LoadedShipments?.Count ?? 0);
            // A constant 1 is added each time metrics are collected.
            telemetry.AddMetric("BestRateIncludedInQuotes", 1);
        }
    }
}
