using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship
{
    /// <summary>
    /// Deals with types of labels that can come back from a ProcessShipmentRequest reply
    /// </summary>
    [ComponentRegistration(RegistrationScope.Strategy)]
    public class FedExShipmentProcessorSelector : FedExShipmentProcessor
    {
        readonly Func<FedExLabelReplyProcessor> createLabelProcessor;
        readonly Func<FedExDocumentReplyProcessor> createDocumentProcessor;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentProcessorSelector(Func<FedExLabelReplyProcessor> createLabelProcessor, Func<FedExDocumentReplyProcessor> createDocumentProcessor)
        {
            this.createDocumentProcessor = createDocumentProcessor;
            this.createLabelProcessor = createLabelProcessor;
        }

        /// <summary>
        /// Get an instance of an appropriate reply processor for the given shipment
        /// </summary>
        public IFedExReplyProcessor SelectProcessor(IShipmentEntity shipment)
        {
            bool isDocumentService = FedExServiceRules.IsDocumentService(shipment.FedEx.Service);

            if (!isDocumentService) return createLabelProcessor();

            return createDocumentProcessor();
        }
    }
}
