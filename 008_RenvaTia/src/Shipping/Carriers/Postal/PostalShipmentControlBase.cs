using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Shipment editor of the postal carriers: the postal service, packaging, confirmation, machinability and insurance of the shipments
    /// in the shipment section, over the sections of ShipmentEditor2
    /// </summary>
    public class PostalShipmentControlBase : ShipmentEditor2
    {
        protected Label serviceLabel;
        protected ShipmentTypeComboBox service;
        protected Label packagingLabel;
        protected ShipmentTypeComboBox packaging;
        protected Label confirmationLabel;
        protected ShipmentTypeComboBox confirmation;
        protected InsuranceControl2 insuranceControl;
        protected Label labelNonMachinable;
        protected CheckBox nonMachinable;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalShipmentControlBase(ShipmentTypeCode shipmentTypeCode, RateGrid rateGrid)
            : base(shipmentTypeCode, rateGrid)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The postal shipment type the editor edits
        /// </summary>
        PostalShipmentTypeBase PostalType => (PostalShipmentTypeBase) ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode);

        /// <summary>
        /// Fill the service and packaging lists with those the shipment type offers
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            service.BindDataSource(PostalType.GetAvailableServiceTypes().Select(x => (PostalServiceType) x)
                .Select(x => new KeyValuePair<string, PostalServiceType>(EnumDescriptions.GetDescription(x), x)).ToList());
            packaging.BindDataSource(PostalType.GetAvailablePackageTypes().Select(x => (PostalPackagingType) x)
                .Select(x => new KeyValuePair<string, PostalPackagingType>(EnumDescriptions.GetDescription(x), x)).ToList());
        }

        /// <summary>
        /// Load the service, packaging, confirmation, machinability and insurance of the shipments
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableRating)
        {
            base.LoadShipments(shipments, enableEditing, enableRating);

            service.SelectedIndexChanged -= OnServiceChanged;
            packaging.SelectedIndexChanged -= OnPackagingChanged;
            confirmation.SelectedIndexChanged -= OnRateOptionChanged;
            nonMachinable.CheckedChanged -= OnRateOptionChanged;

            List<PostalCategory> confirmations = LoadedShipments.Select(s => PostalType.GetAvailableConfirmationTypes(s.ShipCountryCode,
                (PostalServiceType) s.Postal.Service, (PostalPackagingType) s.Postal.PackagingType)).Aggregate((a, b) => a.Intersect(b).ToList());
            confirmation.BindDataSource(confirmations.Select(x => new KeyValuePair<string, PostalCategory>(EnumDescriptions.GetDescription(x), x)).ToList());

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    BindingHelper.ApplyMultiValue(service, (PostalServiceType) shipment.Postal.Service);
                    BindingHelper.ApplyMultiValue(packaging, (PostalPackagingType) shipment.Postal.PackagingType);
                    BindingHelper.ApplyMultiValue(confirmation, (PostalCategory) shipment.Postal.Confirmation);
                    BindingHelper.ApplyMultiCheck(nonMachinable, shipment.Postal.NonMachinable);
                }
            }

            LoadInsuranceChoices();

            service.SelectedIndexChanged += OnServiceChanged;
            packaging.SelectedIndexChanged += OnPackagingChanged;
            confirmation.SelectedIndexChanged += OnRateOptionChanged;
            nonMachinable.CheckedChanged += OnRateOptionChanged;
        }

        /// <summary>
        /// Load the insurance choice of each shipment's package
        /// </summary>
        public override void LoadInsuranceChoices()
        {
            insuranceControl.LoadShipments(LoadedShipments.Select(s => ShipmentTypeManager.CreateForShipment(s).GetParcelDetail(s, 0).GetInsuranceProvider()));
        }

        /// <summary>
        /// Save the service, packaging, confirmation, machinability and insurance to the shipments
        /// </summary>
        public override void SaveToShipments()
        {
            base.SaveToShipments();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                BindingHelper.ReadMultiValue(service, v => shipment.Postal.Service = (int) v);
                BindingHelper.ReadMultiValue(packaging, v => shipment.Postal.PackagingType = (int) v);
                BindingHelper.ReadMultiValue(confirmation, v => shipment.Postal.Confirmation = (int) v);
                BindingHelper.ReadMultiCheck(nonMachinable, v => shipment.Postal.NonMachinable = v);
            }

            insuranceControl.ApplyInsuredValues();
        }

        /// <summary>
        /// The packaging type changed (null when several stand): the rates depend on it
        /// </summary>
        protected virtual void OnPackagingTypeChanged(PostalPackagingType? postalPackagingType)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// The service changed
        /// </summary>
        void OnServiceChanged(object sender, EventArgs e)
        {
            RaiseServiceChanged(LoadedShipments);
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// The packaging changed
        /// </summary>
        void OnPackagingChanged(object sender, EventArgs e)
        {
            OnPackagingTypeChanged(packaging.MultiValued || packaging.SelectedValue == null ? (PostalPackagingType?) null : (PostalPackagingType) packaging.SelectedValue);
        }

        /// <summary>
        /// The confirmation or machinability changed: the rates depend on them
        /// </summary>
        void OnRateOptionChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Create the postal controls of the shipment section
        /// </summary>
        void InitializeComponent()
        {
            serviceLabel = new Label { Name = "serviceLabel", Text = "Service:", AutoSize = true, Location = new Point(29, 229) };
            service = new ShipmentTypeComboBox { Name = "service", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(83, 226), Size = new Size(220, 21) };
            packagingLabel = new Label { Name = "packagingLabel", Text = "Packaging:", AutoSize = true, Location = new Point(19, 256) };
            packaging = new ShipmentTypeComboBox { Name = "packaging", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(83, 253), Size = new Size(220, 21) };
            confirmationLabel = new Label { Name = "confirmationLabel", Text = "Confirmation:", AutoSize = true, Location = new Point(8, 283) };
            confirmation = new ShipmentTypeComboBox { Name = "confirmation", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(83, 280), Size = new Size(220, 21) };
            insuranceControl = new InsuranceControl2 { Name = "insuranceControl", Location = new Point(14, 340) };
            labelNonMachinable = new Label { Name = "labelNonMachinable", Text = "Non-machinable:", AutoSize = true, Location = new Point(3, 202) };
            nonMachinable = new CheckBox { Name = "nonMachinable", AutoSize = true, Location = new Point(83, 201) };

            service.SetPromptText("(Multiple Values)");
            packaging.SetPromptText("(Multiple Values)");
            confirmation.SetPromptText("(Multiple Values)");
            insuranceControl.AddChanged((sender, e) => RaiseRateCriteriaChanged());

            sectionShipment.ContentPanel.Controls.AddRange(new Control[] { serviceLabel, service, packagingLabel, packaging, confirmationLabel, confirmation, insuranceControl, labelNonMachinable, nonMachinable });
        }
    }
}
