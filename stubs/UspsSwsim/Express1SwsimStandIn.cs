// Stand-in for Express1's Stamps-compatible SWS/IM service (SwsimV36; a host that can't be had): answers CreateIndicium
// and CreateScanForm on loopback from the accounts it was given and the requests it is sent. Wrong credentials get a
// SOAP fault. A label costs the price of the USPS stand-in's tariff (SwsimStandIn.Price) from the account's postage,
// refused when the postage does not cover it, and gets a tracking number and transaction id. A scan form takes the
// account's labels not yet on one (any other transaction id is a fault); like Express1, it makes more than one form
// when there are many labels (here at most FormSize labels a form) and answers with a ScanFormId and a Url element
// for each form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.UspsSwsim
{
    public sealed class Express1SwsimStandIn : SoapStandIn
    {
        public const int FormSize = 3;
        private static readonly XNamespace Ns = "http://stamps.com/xml/namespace/2014/05/swsim/swsimv36";

        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, decimal> postage = new Dictionary<string, decimal>();
        private readonly Dictionary<Guid, (string Username, bool OnForm)> labels = new Dictionary<Guid, (string, bool)>();
        private int nextForm = 1;

        public void AddAccount(string username, string password, decimal postageBalance)
        {
            lock (Sync)
            {
                passwords[username] = password;
                postage[username] = postageBalance;
            }
        }

        protected override XElement Answer(XElement request)
        {
            string username = Caller(request);
            switch (request.Name.LocalName)
            {
                case "CreateIndicium":
                    return Label(request, username);
                case "CreateScanForm":
                    return ScanForm(request, username);
                default:
                    throw new SoapFault("Unknown operation " + request.Name.LocalName + ".");
            }
        }

        private XElement Label(XElement request, string username)
        {
            XElement rate = request.Element(Ns + "Rate");
            string service = Value(rate, "ServiceType");
            if (service == null || !new[] { "US-FC", "US-PM", "US-XM" }.Contains(service))
            {
                throw new SoapFault("A label needs one of the services US-FC, US-PM, US-XM.");
            }
            int zone = SwsimStandIn.Zone(Value(rate, "FromZIPCode"), Value(rate, "ToZIPCode"));
            double pounds = double.Parse(Value(rate, "WeightLb") ?? "0", CultureInfo.InvariantCulture) +
                double.Parse(Value(rate, "WeightOz") ?? "0", CultureInfo.InvariantCulture) / 16;
            decimal price = SwsimStandIn.Price(service, pounds, zone);
            if (postage[username] < price)
            {
                throw new SoapFault("Insufficient postage: the label costs " + price.ToString(CultureInfo.InvariantCulture) + ".");
            }
            postage[username] -= price;

            Guid transaction = Guid.NewGuid();
            labels[transaction] = (username, false);
            string tracking = "9405" + labels.Count.ToString("D18", CultureInfo.InvariantCulture);
            rate.SetElementValue(Ns + "Amount", price.ToString(CultureInfo.InvariantCulture));
            rate.SetElementValue(Ns + "Zone", zone);

            return new XElement(Ns + "CreateIndiciumResponse",
                new XElement(Ns + "Authenticator", "auth-" + username),
                new XElement(Ns + "IntegratorTxID", Value(request, "IntegratorTxID")),
                new XElement(Ns + "TrackingNumber", tracking),
                rate,
                new XElement(Ns + "StampsTxID", transaction),
                new XElement(Ns + "URL", Url + "label/" + tracking),
                new XElement(Ns + "PostageBalance",
                    new XElement(Ns + "AvailablePostage", postage[username].ToString(CultureInfo.InvariantCulture)),
                    new XElement(Ns + "ControlTotal", "0")));
        }

        private XElement ScanForm(XElement request, string username)
        {
            Guid[] asked = request.Element(Ns + "StampsTxIDs")?.Elements().Select(e => Guid.Parse(e.Value)).ToArray() ?? new Guid[0];
            Guid wrong = asked.FirstOrDefault(id => !labels.TryGetValue(id, out var label) || label.Username != username || label.OnForm);
            if (asked.Length == 0 || wrong != Guid.Empty)
            {
                throw new SoapFault(asked.Length == 0 ? "No labels given." : "Label " + wrong + " can't go on a scan form.");
            }

            var forms = new List<string>();
            for (int i = 0; i < asked.Length; i += FormSize)
            {
                foreach (Guid id in asked.Skip(i).Take(FormSize))
                {
                    labels[id] = (username, true);
                }
                forms.Add("E1SCAN" + (nextForm++).ToString(CultureInfo.InvariantCulture));
            }

            return new XElement(Ns + "CreateScanFormResponse",
                new XElement(Ns + "Authenticator", "auth-" + username),
                forms.Select(form => new XElement(Ns + "ScanFormId", form)),
                forms.Select(form => new XElement(Ns + "Url", Url + "scanform/" + form)));
        }
    
        /// <summary>The account the request's credentials name; a fault when they name none.</summary>
        private string Caller(XElement request)
        {
            XElement credentials = request.Element(Ns + "Credentials");
            string username = Value(credentials, "Username");
            if (username == null || !passwords.TryGetValue(username, out string password) || password != Value(credentials, "Password"))
            {
                throw new SoapFault("Invalid username or password.");
            }
            return username;
        }
    }
}
