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
        /// The check of the account's credentials
        /// </summary>
        public AuthenticationUploadRequest(IParcelAccountSettings request)
            : base(new AccountCredentials(request.Username, request.GetDecryptedPassword()), nameof(AuthenticationUploadRequest))
        {
        }

        /// <summary>
        /// Name of the upload method used in the post request.
        /// </summary>
        public override string GetFileName() => "";

        /// <summary>
        /// Name of the service that the post request is sent to.
        /// </summary>
        public override string GetRootElementName() => "";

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
