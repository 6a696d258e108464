// Stand-in for UPS's invoice registration service, which can't be had (no proxy or address is shipped): every
// registration is refused. It implements the program's own IUpsInvoiceRegistrationClient, so it is compiled into the
// program (008_RenvaTia/RenvaTia.csproj), not into Stubs.dll.
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// UPS's invoice registration: every registration refused as a failed call to UPS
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
