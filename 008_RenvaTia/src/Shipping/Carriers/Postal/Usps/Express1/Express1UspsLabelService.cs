using System;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// Label service of Express1 (USPS) shipments, which the label step and the USPS service (a USPS shipment moved to an
    /// Express1 account) ask for by the Express1 code: the label of the shipment's account through the Express1 client
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Express1Usps)]
    public class Express1UspsLabelService : ShipmentServiceBase
    {
        private readonly IIndex<ShipmentTypeCode, UspsShipmentType> shipmentTypes;
        private readonly Func<LabelResult, UspsResponse> labelFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1UspsLabelService(IIndex<ShipmentTypeCode, UspsShipmentType> shipmentTypes, Func<LabelResult, UspsResponse> labelFactory)
        {
            this.shipmentTypes = shipmentTypes;
            this.labelFactory = labelFactory;
        }

        /// <summary>
        /// Get the label of the shipment; a USPS error comes back as a shipping error
        /// </summary>
        public async Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("Using selected account.");

            try
            {
                ServiceResult<LabelResult> requestResult = await shipmentTypes[ShipmentTypeCode.Express1Usps].CreateWebClient().ProcessShipmentAsync(shipment).ConfigureAwait(false);
                requestResult.CopyMessagesTo(result);
                result.SetValue(labelFactory(requestResult.GetValue()));
            }
            catch (UspsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }

            return result;
        }

        /// <summary>
        /// Void the shipment's label with USPS; a USPS error comes back as a shipping error
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
            try
            {
                shipmentTypes[ShipmentTypeCode.Express1Usps].CreateWebClient().VoidShipment(shipment);
            }
            catch (UspsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
