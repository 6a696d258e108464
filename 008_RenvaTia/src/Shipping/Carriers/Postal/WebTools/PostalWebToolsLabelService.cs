using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Label service of Web Tools shipments, which the label step asks for by their code: the shipment sent to the Web
    /// Tools (PostalWebClient), its answer saved by PostalResponseHandler once the shipment is processed. 011's
    /// PostalShipmentProcessor, which did this through the WebToolsRequest names, stays out with its file's adapter.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.PostalWebTools)]
    public class PostalWebToolsLabelService : ShipmentServiceBase
    {
        private readonly Func<ResponseContext, PostalResponseHandler> labelFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalWebToolsLabelService(Func<ResponseContext, PostalResponseHandler> labelFactory)
        {
            this.labelFactory = labelFactory;
        }

        /// <summary>
        /// Get the label of the shipment from the Web Tools
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("PostalWebTools.CreateLabel");
            ResponseContext response = PostalWebClient.SubmitNoPostage(shipment.Postal, new ServiceResult<ShipmentContext2>("PostalWebTools.CreateLabel"));
            result.SetValue(labelFactory(response));

            return Task.FromResult(result);
        }

        /// <summary>
        /// Web Tools has no void call: nothing to void with the carrier
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
        }
    }
}
