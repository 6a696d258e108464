// Stand-in for Express1's customer service (CustomerService.asmx, a host that can't be had): answers RegisterCustomer on
// loopback from what it is sent. A registration needs an authentication token, accepted terms, an e-mail address not yet
// registered and a credit card with a number and an expiry that has not passed (the card is never charged: a billing
// stand-in); a new customer gets the next account id and a pass phrase of its own, which the stand-in keeps so that
// later calls can check them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.Express1CustomerService
{
    public sealed class Express1CustomerServiceStandIn : SoapStandIn
    {
        private readonly Dictionary<string, (string PassPhrase, string Email)> customers = new Dictionary<string, (string, string)>();
        private int nextAccount = 2000001;

        /// <summary>Whether the account id and pass phrase are a customer's the service registered.</summary>
        public bool Authenticates(string accountId, string passPhrase)
        {
            lock (Sync)
            {
                return accountId != null && customers.TryGetValue(accountId, out var customer) && customer.PassPhrase == passPhrase;
            }
        }

        protected override XElement Answer(XElement request)
        {
            if (request.Name.LocalName != "RegisterCustomer")
            {
                throw new SoapFault("Unknown operation " + request.Name.LocalName + ".");
            }

            XNamespace ns = request.Name.Namespace;
            XElement data = request.Element(ns + "registrationData");
            XElement card = data?.Element(ns + "CreditCard");
            string email = Value(data, "Email");

            if (string.IsNullOrEmpty(Value(request, "authToken")))
            {
                throw new SoapFault("The request is not authenticated.");
            }
            if (Value(data, "TermsAccepted") != "true")
            {
                throw new SoapFault("The terms of service must be accepted.");
            }
            if (string.IsNullOrEmpty(email) || customers.Values.Any(c => string.Equals(c.Email, email, StringComparison.OrdinalIgnoreCase)))
            {
                throw new SoapFault("The e-mail address is missing or already registered.");
            }
            if (string.IsNullOrEmpty(Value(card, "CardNumber")) || !int.TryParse(Value(card, "ExpirationYear"), out int year) ||
                !int.TryParse(Value(card, "ExpirationMonth"), out int month) || new DateTime(year, month, 1).AddMonths(1) <= DateTime.Today)
            {
                throw new SoapFault("The credit card is missing or has expired.");
            }

            string accountId = (nextAccount++).ToString(CultureInfo.InvariantCulture);
            string passPhrase = Guid.NewGuid().ToString("N").Substring(0, 16);
            customers[accountId] = (passPhrase, email);

            return new XElement(ns + "RegisterCustomerResponse",
                new XElement(ns + "RegisterCustomerResult",
                    new XElement(ns + "AccountID", accountId),
                    new XElement(ns + "PassPhrase", passPhrase)));
        }
    }
}
