/*
 * Creates an iParcel label. It sets the label format, opens a session with the shipment's account,
 * loads order details, sends the shipment through the web client, and wraps the resulting DataSet
 * in a shipment result made by the injected factory. The work runs synchronously and is returned
 * as an already completed task. Voiding makes no carrier call.
 */
using System.Data;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using System;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Shipment processor for IParcel shipping
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.iParcel)]
    public partial class IParcelShipmentProcessor : ShipmentServiceBase
    {
        private readonly CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRetriever;
        private readonly Func<ShipmentEntity, DataSet, IParcelShipmentResult> createResult;
        private readonly OrderRepository orderRepository;
        private readonly IParcelWebClient webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelShipmentProcessor(CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRetriever,
            IParcelWebClient webClient, OrderRepository orderRepository, Func<ShipmentEntity, DataSet, IParcelShipmentResult> createResult)
        {
            this.accountRetriever = accountRetriever;
            this.webClient = webClient;
            this.orderRepository = orderRepository;
            this.createResult = createResult;
        }

        /// <summary>
        /// Process the shipment
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, "shipment");

            try
            {
                // A requested format of -1 leaves the actual format null; any other value is
                // copied as is.
                shipment.ActualLabelFormat = shipment.RequestedLabelFormat == -1 ? (int?) null : shipment.RequestedLabelFormat;

                IIParcelAccountEntity account = accountRetriever.GetAccountById(shipment.IParcel.IParcelAccountID);
                IParcelSession session = new IParcelSession(account.Username, account.Password, true, webClient);

                orderRepository.PopulateOrderDetails(shipment);

                // The result is created before the web call and passed into it, and it receives
                // its value only after ProcessShipment returns.
                ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>(ProcessResultName);

                DataSet shippingResults = webClient.ProcessShipment(session, shipment, result);

                result.SetValue(createResult(shipment, shippingResults));

                return Task.FromResult(result);
            }
            catch (iParcelException iParcelEc)
            {
                // Because the method is not async, this exception and any other one reach the
                // caller from the call itself rather than through the returned task. Only
                // iParcelException is rewrapped.
                throw new ShippingException(iParcelEc.Message, iParcelEc);
            }
        }

        /// <summary>
        /// Void the given shipment
        /// </summary>
        public void VoidShipment(ShipmentEntity shipment)
        {
            // iparcel doesn't have anything to do here
        }
    }
}
