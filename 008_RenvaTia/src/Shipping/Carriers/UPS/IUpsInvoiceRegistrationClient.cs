using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Registers a UPS account with UPS using the details of one of its invoices
    /// </summary>
    public interface IUpsInvoiceRegistrationClient
    {
        /// <summary>
        /// Register the account using the given invoice
        /// </summary>
        UpsInvoiceRegistrationResult RegisterInvoice(UpsAccountEntity account, InvoiceData invoice);
    }

    /// <summary>
    /// Outcome of an invoice registration
    /// </summary>
    public enum UpsInvoiceRegistrationResult
    {
        Success
    }
}
