using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
    /// <summary>
    /// The OnTrac shipment type (OnTracShipmentType.cs beside it is the account handling). One package, insured through the
    /// shipment's OnTrac part; its accounts are the OnTrac accounts. No rates or labels: OnTrac's web client, schemas and
    /// service enums are not shipped
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.OnTrac)]
    public class OnTracCarrier : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.OnTrac;

        /// <summary>
        /// No rates: the OnTrac rate client is not shipped
        /// </summary>
        public override bool SupportsGetRates => false;

        /// <summary>
        /// Whether any OnTrac account is set up
        /// </summary>
        public override bool HasAccounts => OnTracAccountRepository.GetAccounts().Any();

        /// <summary>
        /// The service as the OnTrac part stores it (the service enum is not shipped)
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => ParseServiceName(shipment.OnTrac?.Service);

        /// <summary>
        /// The service as stored
        /// </summary>
        public override string ParseServiceName(string service) => service ?? string.Empty;

        /// <summary>
        /// Set the label format the shipment asks for (the OnTrac part holds it as text)
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.OnTrac != null)
            {
                shipment.OnTrac.RequestedLabelFormat = ((int) labelFormat).ToString();
            }
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// The settings page: the OnTrac accounts list, where accounts are added, edited and deleted
        /// </summary>
        protected override Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            Settings.ShipmentSettingsControl settingsControl = base.CreateSettingsControl(lifetimeScope);
            OnTracAccountsControl accountsControl = new OnTracAccountsControl { Dock = DockStyle.Top };
            settingsControl.Controls.Add(accountsControl);
            accountsControl.RefreshAccounts();

            return settingsControl;
        }

        /// <summary>
        /// Load the OnTrac part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.OnTrac), typeof(OnTracShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.OnTrac == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new OnTracPackageAdapter(shipment) };
        }

        /// <summary>
        /// The shipment's one package: its weight, and the packaging, dimensions and insurance of its OnTrac part (the
        /// model types the part's Length/Width/Height and PackageType; its Dims* fields are text)
        /// </summary>
        private class OnTracPackageAdapter : CarrierServiceOption
        {
            private readonly ShipmentEntity shipment;

            public OnTracPackageAdapter(ShipmentEntity shipment)
            {
                this.shipment = shipment;
                InsuranceChoice = new PackageInsurance(shipment, shipment.OnTrac, shipment.OnTrac, shipment.OnTrac);
            }

            public double Weight
            {
                get { return shipment.ContentWeight; }
                set { shipment.ContentWeight = value; }
            }

            public double AdditionalWeight => 0;

            public bool ApplyAdditionalWeight => false;

            public int PackagingType => shipment.OnTrac.PackageType;

            public string PackagingTypeName => string.Empty;

            public double DimsLength
            {
                get { return shipment.OnTrac.Length; }
                set { shipment.OnTrac.Length = value; }
            }

            public double DimsWidth
            {
                get { return shipment.OnTrac.Width; }
                set { shipment.OnTrac.Width = value; }
            }

            public double DimsHeight
            {
                get { return shipment.OnTrac.Height; }
                set { shipment.OnTrac.Height = value; }
            }

            public long DimsProfileID { get; set; }

            public IInsuranceSettings InsuranceChoice { get; }
        }
    }
}
