using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Stand-in for UPS's invoice registration: UPS's registration web service is not shipped (no proxy, no address),
    /// so every registration is refused as a failed call to UPS
    /// </summary>
    [ComponentRegistration]
    public class UpsInvoiceRegistrationClient : IUpsInvoiceRegistrationClient
    {
        /// <summary>
        /// Register the account using the given invoice: refused
        /// </summary>
        public UpsInvoiceRegistrationResult RegisterInvoice(UpsAccountEntity account, InvoiceData invoice) =>
            throw new UpsException("UPS invoice registration is not available: its web service is not shipped.");
    }
}
