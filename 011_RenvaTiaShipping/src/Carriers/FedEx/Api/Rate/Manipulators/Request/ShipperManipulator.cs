using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Convert the shipper to a format FedEx is expecting when executing a request
    /// </summary>
    public class ShipperManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            EnsureRequestedShipment(request);

            ConvertShipperToRequest(shipment, request);
            return request;
        }

        /// <summary>
        /// Make sure the requested shipment exists on the request
        /// </summary>
        public void EnsureRequestedShipment(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
        }

        /// <summary>
        /// Converts the shipper information to a format FedEx is expecing when executing a request
        /// </summary>
        private static void ConvertShipperToRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            FedExApi.Address address = FedExRequestFactory2.CreateAddress<FedExApi.Address>(shipment.OriginPerson);

            request.RequestedShipment.Shipper = new FedExApi.Party {Address = address};

            SetShipperResidentialFlag(request.RequestedShipment.Shipper, shipment);
        }

        /// <summary>
        /// Set the residential flag being sent in the shipper.
        /// </summary>
        private static void SetShipperResidentialFlag(FedExApi.Party party, IShipmentEntity shipment)
        {
            bool isResidential = false;

            switch (shipment.FedEx.OriginResidentialDetermination)
            {
                case (int) FedExOriginResidentialDetermination.Always:
                    isResidential = true;
                    break;
                case (int) FedExOriginResidentialDetermination.Never:
                    isResidential = false;
                    break;
                case (int) FedExOriginResidentialDetermination.CompanyNameMissing:
                    isResidential = string.IsNullOrEmpty(shipment.OriginCompany);
                    break;
            }

            party.Address.Residential = isResidential;
            party.Address.ResidentialSpecified = true;
        }
    }
}
