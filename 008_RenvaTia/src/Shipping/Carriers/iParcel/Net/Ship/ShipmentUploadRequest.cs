using System;
using System.Data;
using System.IO;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.WebServices;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Ship
{
    /// <summary>
    /// Api logic that processes ship request to upload XML files.
    /// </summary>
    public partial class ShipmentUploadRequest : IParcelRequestBase
    {
        readonly ApiLogFactory logEntryFactory;
        public ShipmentUploadRequest(AccountCredentials credentials, ShipmentEntity shipment) : this(credentials, shipment, new LoggerFactory())
        {
        }

        /// <summary>
        /// Name of the upload method used in the post request.
        /// </summary>
        public override string GetUploadMethodName() => "";

        /// <summary>
        /// Name of the service that the post request is sent to.
        /// </summary>
        public override string GetServiceName() => "";

        /// <summary>
        /// Method to upload the request XML files for shipment processing.
        /// </summary>
        public override DataSet UploadShipment()
        {
            try
            {
                // Create a new XML service instance
                using (var xmlService = new XMLSOAP(logEntryFactory.CreateLogger(ApiLogSource.iParcel, GetShipmentID(), ApiLogAction.SubmitShipments)))
                {
                    // Upload the request xml through XML service
                    string response = xmlService.UploadXMLFileString(GetUploadMethodName(), BuildPostData());

                    using (DataSet responseDataSet = new DataSet())
                    using (StringReader xmlReader = new StringReader(response))
                    {
                        // Reads the xml and its schema into a DataSet and check for error message
                        responseDataSet.ReadXml(xmlReader);
                        ValidateResponse(responseDataSet);
                        return responseDataSet;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error submitting shipments to {GetServiceName()}", ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(iParcelException));
            }
        }
    }
}
