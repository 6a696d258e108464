using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityInterfaces;
using System;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Void
{
    /// <summary>
    /// Helper class for determining whether or not a void should be submitted to InsureShip
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Transient)]
    public class InsureShipVoidPolicyChecker : InsureShipVoidPolicyCheck
    {
        private readonly TimeProviderBase dateTimeProvider;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsureShipVoidPolicyChecker(TimeProviderBase dateTimeProvider, Func<Type, ILog> logFactory)
        {
            this.dateTimeProvider = dateTimeProvider;
            this.log = logFactory(GetType());
        }

        /// <summary>
        /// Given the shipment, it determines whether or not the void should be submitted.
        /// </summary>
        public Result2<bool> CanVoid(IShipmentEntity shipment)
        {
            if (!shipment.Processed || shipment.InsurancePolicy == null || !shipment.InsurancePolicy.CreatedWithApi)
            {
                log.InfoFormat("No void is necessary for shipment/{0}", shipment.ShipmentID);
                return Result2<bool>.FromSuccess(false);
            }

            TimeSpan limit = InsureShipSettings.GetDayPeriod();
            DateTime currentDateTime = dateTimeProvider.GetUtcNow();

            // A void is submitted while we are still within the cancel limit
            if (currentDateTime.Subtract(shipment.ShipDate) < limit)
            {
                log.InfoFormat("No void is necessary for shipment/{0}", shipment.ShipmentID);
                return Result2<bool>.FromSuccess(true);
            }

            string message = string.Format("This policy was created through RenvaTia and is past InsureShip's " +
                "{1} hour void limit. The policy must be voided in InsureShip and then refunded in DalvaVel." +
                "Shipment/{0}.", shipment.ShipmentID, limit.TotalHours);

            InsureShipException exception = new InsureShipException(message);
            log.Info(message, exception);

            return Result2<bool>.FromError(exception);
        }
    }
}
