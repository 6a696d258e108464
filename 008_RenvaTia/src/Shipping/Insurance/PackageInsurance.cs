using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The insurance choice of one package: whether it is insured and for how much (its Insurance/InsuranceValue fields)
    /// and the penny-one choice (its InsurancePennyOne field, none when the entity given for it is null),
    /// with the provider the shipment names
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
            this.shipment = shipment;
            this.insuredEntity = insuredEntity;
            this.valueEntity = valueEntity;
            this.pennyOneEntity = pennyOneEntity;
        }

        /// <summary>
        /// The penny-one choice, null when the package has none
        /// </summary>
        public bool? InsurancePennyOne
        {
            get => (bool?) pennyOneEntity?.Fields["InsurancePennyOne"].CurrentValue;
            set => pennyOneEntity?.SetNewFieldValue("InsurancePennyOne", value ?? false);
        }

        /// <summary>
        /// The insurance provider of the shipment
        /// </summary>
        public InsuranceProvider InsuranceProvider => (InsuranceProvider) shipment.InsuranceProvider;

        /// <summary>
        /// The insured value
        /// </summary>
        public decimal InsuranceValue
        {
            get => (decimal) valueEntity.Fields["InsuranceValue"].CurrentValue;
            set => valueEntity.SetNewFieldValue("InsuranceValue", value);
        }

        /// <summary>
        /// Whether the package is insured
        /// </summary>
        public bool Insured
        {
            get => (bool) insuredEntity.Fields["Insurance"].CurrentValue;
            set => insuredEntity.SetNewFieldValue("Insurance", value);
        }
    }
}
