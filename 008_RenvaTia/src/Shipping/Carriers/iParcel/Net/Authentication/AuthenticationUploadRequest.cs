using System.Data;
using Selteza.Shared.Net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Authentication
{
    /// <summary>
    /// Api logic to authenticate account.
    /// </summary>
    public class AuthenticationUploadRequest : IParcelRequestBase
    {
        /// <summary>
        /// Name of the upload method used in the post request.
        /// </summary>
        public override string GetUploadMethodName() => "";

        /// <summary>
        /// Name of the service that the post request is sent to.
        /// </summary>
        public override string GetServiceName() => "";

        /// <summary>
        /// Check to see if the response had any errors
        /// </summary>
        protected override void ValidateResponse(DataSet responseDataSet)
        {
            // Check to see if the response had any carrier errors
            if (responseDataSet == null || responseDataSet.Tables.Count == 0 || responseDataSet.Tables[0].Rows.Count == 0)
            {
                throw new iParcelException("Login failed. Please enter a valid commoerce user ID and API key");
            }
        }
    }
}
