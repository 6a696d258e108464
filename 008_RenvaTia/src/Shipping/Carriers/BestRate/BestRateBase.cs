using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// A best rate broker for a carrier whose shipments hold a list of packages
    /// </summary>
    public abstract class BestRateBase<TAccountEntity, TAccountInterface, TPackage> : BestRateProviderBase2<TAccountEntity, TAccountInterface>
        where TAccountEntity : TAccountInterface
        where TAccountInterface : ICarrierAccount
        where TPackage : IEntity2
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected BestRateBase(ShipmentType2 shipmentType, CarrierAccountRepository<TAccountEntity, TAccountInterface> accountRepository, IBestRateStrategy bestRateStrategy) :
            base(shipmentType, accountRepository, EnumDescriptions.GetDescription(shipmentType.ShipmentTypeCode), bestRateStrategy)
        {
        }
    }
}
