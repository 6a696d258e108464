using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Ship
{
    public class AlternateUploadRequest : IParcelRequestBase
    {
        /// <summary>
        /// Name of the upload method used in the post request.
        /// </summary>
        public override string GetUploadMethodName() => "";

        /// <summary>
        /// Name of the service that the post request is sent to.
        /// </summary>
        public override string GetServiceName() => "";
    }
}
