/*
 * Fills the invoice section of a registration request's shipper account from the invoice data
 * given at construction. Manipulate casts the request's native request to RegisterRequest and
 * makes sure a ShipperAccount exists. It builds an InvoiceInfoType only when invoice data is
 * present and its invoice number is not blank.
 */
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request.Manipulators
{
    /// <summary>
    /// Add the invoice information to the request
    /// </summary>
    public class InvoiceInfoManipulator : CarrierManipulator
    {
        readonly InvoiceData invoiceInformation;

        /// <summary>
        /// Constructor
        /// </summary>
        public InvoiceInfoManipulator(InvoiceData invoiceInformation)
        {
            this.invoiceInformation = invoiceInformation;
        }

        /// <summary>
        /// Add the invoice information to the request
        /// </summary>
        public void Manipulate(CarrierRequest request)
        {
            const int lookupKey = 18;
            RegisterRequest registerRequest = (RegisterRequest) request.NativeRequest;

            // The shipper account is created even when no invoice info is added, so later steps
            // can rely on it being non-null.
            if (registerRequest.ShipperAccount == null)
            {
                registerRequest.ShipperAccount = new ShipperAccountType();
            }

            if (invoiceInformation != null && !string.IsNullOrWhiteSpace(invoiceInformation.InvoiceNumber))
            {
                // The date and amount are formatted with strings from ResourceLookup. The currency
                // code comes from request.Account, which must be a UpsAccountEntity or the cast
                // throws.
                registerRequest.ShipperAccount.InvoiceInfo = new InvoiceInfoType
                {
                    CurrencyCode = FedExAccountEditorDialog.GetCurrencyCode((UpsAccountEntity) request.Account),
                    InvoiceNumber = invoiceInformation.InvoiceNumber,
                    InvoiceDate = invoiceInformation.InvoiceDate.ToString(ResourceLookup.GetString("yyyy-MM-dd", lookupKey)),
                    InvoiceAmount = invoiceInformation.InvoiceAmount.ToString(ResourceLookup.GetString("N2", lookupKey)),
                    ControlID = invoiceInformation.ControlLogId,
                };
            }
        }
    }
}
