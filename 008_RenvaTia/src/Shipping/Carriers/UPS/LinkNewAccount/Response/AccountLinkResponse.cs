using System;
using System.Linq;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.LinkNewAccount.Response
{
    /// <summary>
    /// Response object for UPS accounts
    /// </summary>
    public class AccountLinkResponse : CarrierAccountContext
    {
        readonly ManageAccountResponse response;
        readonly ILog log;
        public const string ResultCode = "010";
        readonly CarrierRequest request;

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountLinkResponse(ManageAccountResponse response, CarrierRequest request)
            : this(response, request, LogManager.GetLogger(typeof(AccountLinkResponse)))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountLinkResponse(ManageAccountResponse response, CarrierRequest request, ILog log)
        {
            this.response = response;
            this.log = log;
            this.request = request;
        }

        /// <summary>
        /// Gets the UPS request
        /// </summary>
        public CarrierRequest Operation
        {
            get { return request; }
        }

        /// <summary>
        /// Gets the UPS response to wrap
        /// </summary>
        public object State
        {
            get { return response; }
        }

        /// <summary>
        /// Indicate that the response was a success. If it wasn't it throws an exception.
        /// </summary>
        /// <exception cref="UpsApiException">The response from UPS reported an error.</exception>
        public void Complete()
        {
            // Check the headline status, which will indicate overall API Call success / failure
            CodeDescriptionType responseStatus = response.Response.ResponseStatus;

            if (responseStatus.Code != EnumDescriptions.GetApiValue(UpsStatusCode.Success))
            {
                log.Error(
                    "ResponseStatusCode:"
                    + responseStatus.Code
                    + Environment.NewLine
                    + "ResponseStatusDescription:" 
                    + responseStatus.Description);

                throw new UpsApiException(UpsToolAction.Third, responseStatus.Code, responseStatus.Description);
            }

            // There is also some additional status info, check that it's all clear.
            RegCodeDescriptionType responseItem = response.ShipperAccountStatus.FirstOrDefault(item => item.Code != ResultCode);
            if (responseItem != null)
            {
                log.Error(
                    "RegCodeDescription"
                    + responseItem.Code 
                    + Environment.NewLine
                    + "ResponseStatusDescription:" 
                    + responseItem.Description);

                throw new UpsApiException(UpsToolAction.Third, responseItem.Code, responseItem.Description);
            }
        }
    }
}
