/*
 * Adds import customs broker details to a FedEx rate request when the shipment has brokering
 * enabled. PrepareRateRequest first makes sure the requested shipment, its special services and
 * customs clearance detail exist. It then appends the broker special service type and sets a
 * single broker built from the shipment's broker account, person and phone extension.
 */
using System.Linq;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request.International
{
    /// <summary>
    /// Applies Broker settings to the RateRequest
    /// </summary>
    public class BrokerRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options)
        {
            // When this is false the request passes through without any broker service or broker
            // detail.
            return shipment.FedEx.BrokerEnabled;
        }

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            // Must run first, because the lines below read SpecialServicesRequested,
            // SpecialServiceTypes and CustomsClearanceDetail directly.
            EnsureWebServiceObjectsAreInitialized(rateRequest);

            // Include Customs Broker
            rateRequest.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes =
                rateRequest.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes
                    .Append(ShipmentSpecialServiceType.BROKER_SELECT_OPTION)
                    .ToArray();

            // Add in the brokers
            BrokerDetail broker = new BrokerDetail
            {
                Broker = new Party
                {
                    AccountNumber = shipment.FedEx.BrokerAccount,
                    Address = FedExRequestFactory2.CreateAddress<Address>(shipment.FedEx.BrokerPerson),
                    Contact = FedExRequestFactory2.CreateContact<Contact>(shipment.FedEx.BrokerPerson)
                },
                Type = BrokerType.IMPORT,
                TypeSpecified = true
            };
            // Set after the contact comes back from the factory, since the extension is not part
            // of what CreateContact is given.
            broker.Broker.Contact.PhoneExtension = shipment.FedEx.BrokerPhoneExtension;

            // Replaces any brokers already on the request, so exactly one broker is sent.
            rateRequest.RequestedShipment.CustomsClearanceDetail.Brokers = new[] { broker };

            return rateRequest;
        }

        /// <summary>
        /// Make sure the objects this manipulator uses exist
        /// </summary>
        private void EnsureWebServiceObjectsAreInitialized(RateRequest rateRequest)
        {
            RequestedShipment requestedShipment = rateRequest.GetOrCreate(x => x.RequestedShipment);
            ShipmentSpecialServicesRequested specialServicesRequested = requestedShipment.GetOrCreate(x => x.SpecialServicesRequested);
            // Gives Append above an array to extend when no special services were set yet.
            specialServicesRequested.GetOrCreateEmpty(x => x.SpecialServiceTypes);

            // Brokers are written into this object, so it has to exist before the assignment
            // above.
            rateRequest.RequestedShipment.GetOrCreate(x => x.CustomsClearanceDetail);
        }
    }
}
