using System;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Label service of Endicia and Express1 (Endicia) shipments, which the label step asks for by their codes: the label
    /// the Endicia label server makes for the shipment's account (found by the account store keyed by the shipment's code),
    /// its image saved as a USPS label's
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(ShipmentServiceBase), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaLabelService : ShipmentServiceBase
    {
        private readonly IIndex<ShipmentTypeCode, CarrierShipmentType> accountStores;
        private readonly Func<LabelResult, UspsResponse> labelFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaLabelService(IIndex<ShipmentTypeCode, CarrierShipmentType> accountStores, Func<LabelResult, UspsResponse> labelFactory)
        {
            this.accountStores = accountStores;
            this.labelFactory = labelFactory;
        }

        /// <summary>
        /// Get the label of the shipment; an Endicia error comes back as a shipping error
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("Endicia.CreateLabel");

            try
            {
                EndiciaShippingService service = new EndiciaShippingService((CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity>) accountStores[shipment.ShipmentTypeCode],
                    new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory()));
                LabelRequestResponse label = service.CreateLabel(shipment,
                    (PostalShipmentTypeBase) ShipmentTypeManager.CreateForShipment(shipment), new ServiceResult<ShipmentContext2>("Endicia.CreateLabel"));

                shipment.TrackingNumber = label.TrackingNumber;
                shipment.ShipmentCost = label.FinalPostage;
                result.SetValue(labelFactory(new LabelResult { Shipment = shipment, Image = new[] { Convert.FromBase64String(label.Base64LabelImage ?? string.Empty) } }));
            }
            catch (EndiciaException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Refund the shipment's label with Endicia; an Endicia error comes back as a shipping error
        /// </summary>
        public void VoidLabel(ShipmentEntity shipment)
        {
            try
            {
                new EndiciaShippingService((CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity>) accountStores[shipment.ShipmentTypeCode],
                    new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory())).RefundLabel(shipment);
            }
            catch (EndiciaException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
