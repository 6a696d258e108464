using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Resolves template tokens into a FedEx customer reference for a shipment
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExTokenResolver : FedExSettingsProvider
    {
        /// <summary>
        /// Gets the customer reference by processing the template tokens for the given shipment
        /// </summary>
        public string GetCustomerReference(string referenceTemplate, IShipmentEntity shipment)
        {
            ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));

            return TokenProcessor2.ProcessTokens(referenceTemplate, shipment.ShipmentID, true);
        }
    }
}
