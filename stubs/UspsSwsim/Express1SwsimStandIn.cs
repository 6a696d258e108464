// Stand-in for Express1's Stamps-compatible SWS/IM service (SwsimV36; a host that can't be had): answers CreateScanForm
// on loopback from the accounts and labels it was given and the request it is sent. Wrong credentials get a SOAP fault;
// so does a transaction id that is not one of the account's labels, or is already on a scan form. Like Express1, it
// makes more than one scan form when there are many labels (here at most FormSize labels a form) and answers with a
// ScanFormId and a Url element for each form.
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
        private readonly Dictionary<Guid, (string Username, bool OnForm)> labels = new Dictionary<Guid, (string, bool)>();
        private int nextForm = 1;

        public void AddAccount(string username, string password)
        {
            lock (Sync)
            {
                passwords[username] = password;
            }
        }

        public void AddLabel(string username, Guid stampsTxId)
        {
            lock (Sync)
            {
                labels[stampsTxId] = (username, false);
            }
        }

        protected override XElement Answer(XElement request)
        {
            if (request.Name != Ns + "CreateScanForm")
            {
                throw new SoapFault("Unknown operation " + request.Name.LocalName + ".");
            }

            XElement credentials = request.Element(Ns + "Credentials");
            string username = Value(credentials, "Username");
            if (username == null || !passwords.TryGetValue(username, out string password) || password != Value(credentials, "Password"))
            {
                throw new SoapFault("Invalid username or password.");
            }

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
    }
}
