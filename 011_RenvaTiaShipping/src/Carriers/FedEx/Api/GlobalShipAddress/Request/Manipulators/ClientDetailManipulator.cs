/*
 * Fills the ClientDetail of a location search. It uses the account and meter numbers of the FedEx
 * account chosen for the shipment, plus the client product ID and version from a FedExEndpointUrl
 * built from the environment. When no account is found it returns a CarrierException as an error
 * result and leaves the request untouched.
 */
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators
{
    /// <summary>
    /// Configures the ClientDetail for FedEx GetGlobalShipAddress call
    /// </summary>
    public class ClientDetailManipulator : IGlobalShipAddressRequestBuilder
    {
        private readonly FedExEnvironment environment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientDetailManipulator(FedExEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Configures the ClientDetail for FedEx GetGlobalShipAddress call
        /// </summary>
        public Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment, SearchLocationsRequest request)
        {
            // The environment must also implement IAccountRepository<IFedExAccountEntity>;
            // otherwise this cast throws InvalidCastException instead of yielding an error result.
            IFedExAccountEntity account = ((IAccountRepository<IFedExAccountEntity>) environment).GetAccountForShipment(shipment);

            // Returned as an error value rather than thrown, so the builder chain receives a
            // failure and ClientDetail stays unset.
            if (account == null)
            {
                return Result2<SearchLocationsRequest>.FromError(new CarrierException("No FedEx accounts have been configured in RenvaTia."));
            }

            // Supplies only the product ID and version here; the account supplies the account and
            // meter numbers.
            FedExEndpointUrl apiInformation = new FedExEndpointUrl(environment);

            request.ClientDetail = new ClientDetail
            {
                AccountNumber = account.AccountNumber,
                ClientProductId = apiInformation.ClientProductId,
                ClientProductVersion = apiInformation.ClientProductVersion,
                MeterNumber = account.MeterNumber
            };

            return Result2<SearchLocationsRequest>.FromSuccess(request);
        }
    }
}
