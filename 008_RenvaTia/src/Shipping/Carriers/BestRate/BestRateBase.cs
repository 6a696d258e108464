using System.Collections.Generic;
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

        /// <summary>
        /// Gets the state of the carrier's part of the shipment
        /// </summary>
        protected abstract EntityState GetEntityState(ShipmentEntity shipment);

        /// <summary>
        /// Gets the packages of the carrier's part of the shipment
        /// </summary>
        protected abstract IList<TPackage> GetPackages(ShipmentEntity shipment);

        /// <summary>
        /// Gets the id of the package
        /// </summary>
        protected abstract long GetPackageId(TPackage package);

        /// <summary>
        /// Sets the id of the package
        /// </summary>
        protected abstract void SetPackageId(TPackage package, long packageId);
    }
}
