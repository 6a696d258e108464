using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// Creates the post processor of a processed shipment: the one that saves the labels FedEx returned a package at a time
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExShipmentProcessorFactory : IFedExShipmentProcessorFactory
    {
        private readonly Func<FedExLabelReplyProcessor> createLabelProcessor;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentProcessorFactory(Func<FedExLabelReplyProcessor> createLabelProcessor)
        {
            this.createLabelProcessor = createLabelProcessor;
        }

        /// <summary>
        /// The post processor of the shipment
        /// </summary>
        public IFedExShipmentPostProcessor CreatePostProcessor(IShipmentEntity shipment) => createLabelProcessor();
    }
}
