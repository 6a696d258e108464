using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Response
{
    /// <summary>
    /// Response object for Invoice registration Call
    /// </summary>
    public class InvoiceRegistrationResponse : CarrierAccountContext
    {
        readonly RegisterResponse response;
        readonly CarrierRequest request;
        readonly List<ResponseManipulator> postApiRunners;

        /// <summary>
        /// Constructor
        /// </summary>
        public InvoiceRegistrationResponse(RegisterResponse response, CarrierRequest request, List<ResponseManipulator> postApiRunners)
        {
            this.response = response;
            this.request = request;
            this.postApiRunners = postApiRunners;
        }
        
        /// <summary>
        /// Gets the UPS request
        /// </summary>
        public CarrierRequest Operation => request;

        /// <summary>
        /// Gets the UPS response to wrap
        /// </summary>
        public object State => response;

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
                throw new UpsApiException(UpsToolAction.Third, responseStatus.Code, responseStatus.Description);
            }
            
            foreach (ResponseManipulator postApiRunner in postApiRunners)
            {
                postApiRunner.HandleRequest(this);
            }
        }
    }
}
