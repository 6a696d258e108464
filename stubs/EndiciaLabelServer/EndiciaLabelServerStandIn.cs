// Stand-in for the Endicia label server (EwsLabelService, a host that can't be had): answers on loopback from the
// accounts it was given and the requests it is sent. Each account has a pass phrase and a postage balance; a label
// costs the stand-in's own tariff for its mail class and weight, is refused with status 12503 when the balance is
// short, and otherwise takes its postage from the balance and gets the next tracking number; buying postage is
// always refused (a billing stand-in); rates are the same tariff for every mail class it knows. The label image is a blank 1x1 PNG.
// A refund (GetRefund) of a label the account bought and has not had refunded is approved and its postage goes back to
// the balance; any other tracking number is denied.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.EndiciaLabelServer
{
    public sealed class EndiciaLabelServerStandIn : SoapStandIn
    {
        private static readonly XNamespace Ns = "www.envmgr.com/LabelService";
        private const string BlankPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==";
        private static readonly Dictionary<string, (decimal Base, decimal PerOunce)> Tariff = new Dictionary<string, (decimal, decimal)>
        {
            { "First", (3.50m, 0.20m) },
            { "Priority", (7.50m, 0.35m) },
            { "PriorityExpress", (26.00m, 0.90m) },
            { "ParcelSelect", (6.00m, 0.25m) },
        };

        private readonly Dictionary<string, (string PassPhrase, decimal Balance)> accounts = new Dictionary<string, (string, decimal)>();
        private readonly Dictionary<string, (string AccountId, decimal Postage, bool Refunded)> labels = new Dictionary<string, (string, decimal, bool)>();
        private ulong nextTracking = 9400100000000000001;

        public void AddAccount(string accountId, string passPhrase, decimal balance)
        {
            lock (Sync)
            {
                accounts[accountId] = (passPhrase, balance);
            }
        }

        public decimal Balance(string accountId)
        {
            lock (Sync)
            {
                return accounts[accountId].Balance;
            }
        }

        public static decimal Postage(string mailClass, double weightOz) =>
            Tariff[mailClass].Base + Tariff[mailClass].PerOunce * (decimal) Math.Ceiling(weightOz);

        protected override XElement Answer(XElement request)
        {
            string operation = request.Name.LocalName;
            XElement message = request.Elements().First();
            XElement intermediary = message.Element(Ns + "CertifiedIntermediary");
            string accountId = Value(intermediary ?? message, "AccountID");
            string passPhrase = Value(intermediary ?? message, "PassPhrase");

            if (!accounts.TryGetValue(accountId ?? string.Empty, out var account) || account.PassPhrase != passPhrase)
            {
                return Result(operation, 1001, "Invalid account or pass phrase.");
            }

            switch (operation)
            {
                case "GetPostageLabel":
                {
                    string mailClass = Value(message, "MailClass");
                    if (!Tariff.ContainsKey(mailClass ?? string.Empty))
                    {
                        return Result(operation, 2010, "Unknown mail class " + mailClass + ".");
                    }
                    decimal postage = Postage(mailClass, double.Parse(Value(message, "WeightOz"), CultureInfo.InvariantCulture));
                    if (account.Balance < postage)
                    {
                        return Result(operation, 12503, "Insufficient postage in the account for this label.");
                    }
                    accounts[accountId] = (account.PassPhrase, account.Balance - postage);
                    string tracking = (nextTracking++).ToString(CultureInfo.InvariantCulture);
                    labels[tracking] = (accountId, postage, false);
                    return Result(operation, 0, null,
                        new XElement(Ns + "TrackingNumber", tracking),
                        new XElement(Ns + "Base64LabelImage", BlankPng),
                        new XElement(Ns + "FinalPostage", postage.ToString(CultureInfo.InvariantCulture)));
                }

                case "CalculatePostageRates":
                {
                    double weight = double.Parse(Value(message, "WeightOz"), CultureInfo.InvariantCulture);
                    return Result(operation, 0, null, Tariff.Keys.Select(mailClass =>
                        new XElement(Ns + "PostagePrice",
                            new XElement(Ns + "MailClass", mailClass),
                            new XElement(Ns + "TotalAmount", Postage(mailClass, weight).ToString(CultureInfo.InvariantCulture)))));
                }

                case "BuyPostage":
                    // a billing stand-in: no purchase is ever made here; only a test's own AddAccount sets postage
                    return Result(operation, 1, "Postage can't be bought from this stand-in.", Balances(account.Balance));

                case "GetRefund":
                    return Result(operation, 0, null, message.Elements(Ns + "PicNumbers").Elements().Select(pic => Refund(accountId, pic.Value)).ToList());

                case "GetAccountStatus":
                    return Result(operation, 0, null, Balances(account.Balance));

                default:
                    throw new SoapFault("Unknown operation " + operation + ".");
            }
        }

        private XElement Refund(string accountId, string pic)
        {
            bool approved = labels.TryGetValue(pic, out var label) && label.AccountId == accountId && !label.Refunded;
            if (approved)
            {
                labels[pic] = (accountId, label.Postage, true);
                accounts[accountId] = (accounts[accountId].PassPhrase, accounts[accountId].Balance + label.Postage);
            }
            return new XElement(Ns + "Refund", new XElement(Ns + "PicNumber", pic), new XElement(Ns + "RefundStatus", approved ? "Approved" : "Denied"),
                new XElement(Ns + "RefundStatusMessage", approved ? "Refund approved." : "The label " + pic + " can't be refunded."));
        }

        private static XElement Balances(decimal balance) =>
            new XElement(Ns + "CertifiedIntermediary", new XElement(Ns + "PostageBalance", balance.ToString(CultureInfo.InvariantCulture)));

        private static XElement Result(string operation, int status, string error, params object[] content) =>
            new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"),
                new XElement(Ns + "Status", status),
                error == null ? null : new XElement(Ns + "ErrorMessage", error),
                content));
    }
}
