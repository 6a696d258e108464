using System;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Supplies the FedEx end of day services
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExCredentialsProvider : IFedExCredentialsProvider
    {
        private readonly Func<IFedExEndOfDayService> createService;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCredentialsProvider(Func<IFedExEndOfDayService> createService)
        {
            this.createService = createService;
        }

        /// <summary>
        /// Creates a FedEx web client for retrieving shipment addresses.
        /// </summary>
        public IFedExEndOfDayService GetCredentials() => createService();

        /// <summary>
        /// Creates a FedEx web client for shipping.
        /// </summary>
        public IFedExEndOfDayService GetCredentialsFor(IShipmentEntity shipment) => createService();

        /// <summary>
        /// Creates a FedEx web client for rating.
        /// </summary>
        public IFedExEndOfDayService GetAccountCredentials(IShipmentEntity shipment) => createService();
    }
}
