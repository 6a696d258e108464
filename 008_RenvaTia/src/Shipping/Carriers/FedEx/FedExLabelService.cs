/*
 * Carrier label service. It builds a shipment's packages one at a time through the shipping client
 * and passes them to a runner factory, whose runner becomes the result's value. It voids a label
 * with a delete request built from request manipulators and the shipment's account. The messages
 * from each package call are copied into the returned ServiceResult, and a failed package sequence
 * becomes a ShippingException. Carrier errors raised while voiding are wrapped as
 * ShippingException in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request;
using VoidManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Label service of FedEx: the shipment's packages are processed through the FedEx ship web service one after another
    /// (their labels saved once the shipment is), and its label is voided through the delete request
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.FedEx)]
    public class FedExLabelService : ShipmentServiceBase
    {
        private readonly FedExShippingClient shippingClient;
        private readonly Func<IEnumerable<IFedExShipmentPackage>, FedExShipmentRunner> createLabel;
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExResponseProcessor responseFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExLabelService(FedExShippingClient shippingClient, Func<IEnumerable<IFedExShipmentPackage>, FedExShipmentRunner> createLabel,
            IFedExWebServiceClient webClient, FedExResponseProcessor responseFactory)
        {
            this.shippingClient = shippingClient;
            this.createLabel = createLabel;
            this.webClient = webClient;
            this.responseFactory = responseFactory;
        }

        /// <summary>
        /// Process each package of the shipment with FedEx; the label saves what FedEx returned
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>(string.Empty);

            // Folds over package indexes 0 to Count - 1, appending each package to those already
            // processed; each call's messages are copied into result even when that package
            // failed.
            Result2<IEnumerable<IFedExShipmentPackage>> packages = Enumerable.Range(0, shipment.FedEx.Packages.Count)
                .AggregateResults(Enumerable.Empty<IFedExShipmentPackage>(), (processed, packageIndex) =>
                {
                    ServiceResult<Result2<IFedExShipmentPackage>> package = shippingClient.GetPackages(shipment, packageIndex);
                    package.CopyMessagesTo(result);

                    return package.Value.Map(x => processed.Concat(new[] { x }));
                });

            // The runner is made from the collected packages. A failure throws ShippingException
            // at once, because this method is not async and the exception leaves before any Task
            // is returned.
            result.SetValue(createLabel(packages.Match(x => x.ToList(), ex => throw new ShippingException(ex.Message, ex))));

            // All the work is done by this point, so the returned Task is already complete.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Delete the shipment's packages at FedEx
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
            // The parts the void request is built from, passed in this list's order.
            List<CarrierManipulator> manipulators = new List<CarrierManipulator>
            {
                new VoidManipulators.ClientDetailManipulator2(),
                new VoidManipulators.ClientDetailManipulator(),
                new VoidManipulators.VersionManipulator(),
                new VoidManipulators.TrackingIdManipulator()
            };

            // The account is looked up by the account ID stored on the shipment.
            VoidRequest request = new VoidRequest(manipulators, shipment, webClient, responseFactory,
                FedExAccountCache.GetAccountById(shipment.FedEx.FedExAccountID));

            try
            {
                request.Execute().Complete();
            }
            catch (Exception ex) when (ex is CarrierException || ex is FedExException)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
