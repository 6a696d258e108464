using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Interface to the UPS Invoice Registration Service
    /// </summary>
    public interface IUpsInvoiceRegistrar
    {
        /// <summary>
        /// Opens an account
        /// </summary>
        OpenAccountResponse OpenAccount(OpenAccountRequest request);

        /// <summary>
        /// Registers the account using the given invoice data
        /// </summary>
        InvoiceRegistrationResult RegisterInvoiceWithOptions(UpsAccountEntity account, InvoiceData invoiceData);

        /// <summary>
        /// Gets the invoice registration of the account
        /// </summary>
        InvoiceRegistrationResult GetInvoiceRegistration(UpsAccountEntity account);
    }
}
