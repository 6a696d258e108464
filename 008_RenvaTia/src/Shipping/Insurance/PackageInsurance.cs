using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The insurance choice of a package (or shipment): whether it is insured, its value and the penny-one choice stand in
    /// the Insurance, InsuranceValue and InsurancePennyOne fields of the entities given; the provider is the one the shipping
    /// settings give the shipment's carrier
    /// </summary>
    public class PackageInsurance : IInsuranceSettings
    {
        private readonly ShipmentEntity shipment;
        private readonly IEntity2 insuredEntity;
        private readonly IEntity2 valueEntity;
        private readonly IEntity2 pennyOneEntity;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageInsurance(ShipmentEntity shipment, IEntity2 insuredEntity, IEntity2 valueEntity, IEntity2 pennyOneEntity)
        {
            this.shipment = shipment ?? throw new ArgumentNullException(nameof(shipment));
            this.insuredEntity = insuredEntity ?? throw new ArgumentNullException(nameof(insuredEntity));
            this.valueEntity = valueEntity ?? throw new ArgumentNullException(nameof(valueEntity));
            this.pennyOneEntity = pennyOneEntity;
        }

        /// <summary>
        /// Whether the package is insured
        /// </summary>
        public bool Insured
        {
            get => Convert.ToBoolean(insuredEntity.Fields["Insurance"].CurrentValue);
            set => SetField(insuredEntity, "Insurance", value);
        }

        /// <summary>
        /// The value insured
        /// </summary>
        public decimal InsuranceValue
        {
            get => Convert.ToDecimal(valueEntity.Fields["InsuranceValue"].CurrentValue);
            set => SetField(valueEntity, "InsuranceValue", value);
        }

        /// <summary>
        /// The penny-one choice, null where the entities have none
        /// </summary>
        public bool? InsurancePennyOne
        {
            get => pennyOneEntity == null ? (bool?) null : Convert.ToBoolean(pennyOneEntity.Fields["InsurancePennyOne"].CurrentValue);
            set
            {
                if (pennyOneEntity != null && value.HasValue)
                {
                    SetField(pennyOneEntity, "InsurancePennyOne", value.Value);
                }
            }
        }

        /// <summary>
        /// The provider the shipping settings give the shipment's carrier
        /// </summary>
        public InsuranceProvider InsuranceProvider => ProviderFor(shipment.ShipmentTypeCode);

        /// <summary>
        /// The provider the shipping settings give the carrier
        /// </summary>
        public static InsuranceProvider ProviderFor(ShipmentTypeCode shipmentTypeCode)
        {
            IShippingSettingsEntity settings = ShippingSettingsManager.FetchReadOnly();

            switch (shipmentTypeCode)
            {
                case ShipmentTypeCode.FedEx: return (InsuranceProvider) settings.FedExInsuranceProvider;
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip: return (InsuranceProvider) settings.UpsInsuranceProvider;
                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.Express1Endicia: return (InsuranceProvider) settings.EndiciaInsuranceProvider;
                case ShipmentTypeCode.Usps:
                case ShipmentTypeCode.Express1Usps: return (InsuranceProvider) settings.UspsInsuranceProvider;
                case ShipmentTypeCode.OnTrac: return (InsuranceProvider) settings.OnTracInsuranceProvider;
                case ShipmentTypeCode.iParcel: return (InsuranceProvider) settings.IParcelInsuranceProvider;
                case ShipmentTypeCode.DhlEcommerce: return (InsuranceProvider) settings.DhlEcommerceInsuranceProvider;
                default: return InsuranceProvider.RenvaTia;
            }
        }

        /// <summary>
        /// Set the field, converted to the field's own type
        /// </summary>
        private static void SetField(IEntity2 entity, string name, object value) =>
            entity.SetNewFieldValue(name, Convert.ChangeType(value, entity.Fields[name].DataType));
    }
}
