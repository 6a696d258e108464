using System;
using System.Data;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Net.Authentication;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Sends iParcel authentication, shipping, rating and tracking requests.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public partial class IParcelShipmentProcessor2 : ShippingCarrierBase
    {
        /// <summary>
        /// Tests and confirms the the website and user credentials are a valid combination.
        /// </summary>
        /// <param name="request">The request credentials to validate.</param>
        /// <returns>True iff request represents a valid combination of credentials.</returns>
        public override bool CanConnectToCarrierData(IParcelAccountSettings request)
        {
            bool isAccountNumberInUse = true;

            var authenticator = new AuthenticationUploadRequest(request);
            DataSet responseData = authenticator.SendRequest();

            if (responseData.Tables.Contains("Error"))
            {
                isAccountNumberInUse = false;
            }

            return isAccountNumberInUse;
        }
    }
}
