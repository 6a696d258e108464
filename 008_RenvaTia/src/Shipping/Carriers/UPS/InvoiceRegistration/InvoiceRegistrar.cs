/*
 * Builds a UPS invoice registration request for an account without real shipment data. The
 * constructor picks the UpsOnLineTools entry from the indexed CarrierApi collection once and
 * shares it with every request it builds. CreateInvoiceRequest assembles four manipulators and
 * hands them, with the log entry factory and the account, to InvoiceRegistrationRequest.
 */
using System.Collections.Generic;
using Autofac.Features.Indexed;
using Selteza.Shared.Net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request.Manipulators;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration
{
    /// <summary>
    /// Class to allow for registrating invoice data without needing to provide real shipping data
    /// </summary>
    public class InvoiceRegistrar : UpsInvoiceRegistrationApiBase
    {
        readonly CarrierApi apiLogEntry;
        readonly UpsInvoiceRegistrationLogEntryFactory logEntry;

        /// <summary>
        /// Constructor
        /// </summary>
        public InvoiceRegistrar(UpsInvoiceRegistrationLogEntryFactory logEntry, IIndex<ShipmentTypeCode, CarrierApi> apiLogEntryFactory)
        {
            this.logEntry = logEntry;
            apiLogEntry = apiLogEntryFactory[ShipmentTypeCode.UpsOnLineTools];
        }

        /// <summary>
        /// Create the API object
        /// </summary>
        public CarrierRequest CreateInvoiceRequest(UpsAccountEntity account, InvoiceData invoiceInformation)
        {
            // The manipulators are passed in this order. If they run in it,
            // AccountNumberManipulator comes after InvoiceInfoManipulator and sets ShipperAccount
            // to null for an empty account number, which drops any invoice info.
            List<CarrierManipulator> manipulators = new List<CarrierManipulator>();
            manipulators.Add(new RegisterRequestManipulator(account, new CspAffiliationWrapper()));
            manipulators.Add(new InvoiceInfoManipulator(invoiceInformation));
            manipulators.Add(new RegisterCredentialsManipulator());
            manipulators.Add(new AccountNumberManipulator(account));

            return new InvoiceRegistrationRequest(manipulators, logEntry, apiLogEntry, account);
        }
    }
}
