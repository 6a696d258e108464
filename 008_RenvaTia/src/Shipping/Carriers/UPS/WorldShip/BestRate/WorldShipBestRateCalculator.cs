using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.UPS.BestRate;
using RenvaTia.Shipping.Carriers.UPS.UpsEnvironment;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip.BestRate
{
    /// <summary>
    /// Best rate calculator for UPS WorldShip
    /// </summary>
    public class WorldShipBestRateCalculator : BestRateCalculatorBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipBestRateCalculator(ShipmentType2 context) : base(
            context,
            new WorldShipBestRateAccountResolver(),
            new UpsApiEnvironment(),
            new DefaultBestRateStrategy())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipBestRateCalculator(
            ShipmentType2 context,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository,
            IBestRateStrategy strategy) : base(context, accountRepository, new UpsApiEnvironment(), strategy)
        {
        }
    }
}
