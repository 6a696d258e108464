// Stand-in for the MarketplaceAdvisor order management web service (OMService, a host that can't be had): answers
// on loopback from what it was told and sent. Every call must carry the seller's user name and password of the one
// account it holds; orders added to it are handed out page by page (pending ones only when asked), can be marked
// processed, promoted, and their parcels given tracking numbers; the account's custom flag names are handed back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Stubs.SoapServices;

namespace Stubs.MarketplaceAdvisorOms
{
    public sealed class OmsStandIn : SoapStandIn
    {
        private static readonly XNamespace Ns = "http://www.marketworks.com";
        private readonly string sellerUserName;
        private readonly string sellerPassword;
        private readonly string[] flagNames;
        private readonly List<Order> orders = new List<Order>();

        public OmsStandIn(string sellerUserName, string sellerPassword, params string[] flagNames)
        {
            this.sellerUserName = sellerUserName;
            this.sellerPassword = sellerPassword;
            this.flagNames = flagNames;
        }

        public sealed class Order
        {
            public long Uid;
            public string InvoiceNumber;
            public bool Processed;
            public string Promotion;
            public Dictionary<long, string> ParcelTracking = new Dictionary<long, string>();
        }

        public Order AddOrder(long uid, string invoiceNumber)
        {
            lock (Sync)
            {
                var order = new Order { Uid = uid, InvoiceNumber = invoiceNumber };
                orders.Add(order);
                return order;
            }
        }

        protected override XElement Answer(XElement request)
        {
            XElement credentials = request.Element(Ns + "credentials");
            if (Value(credentials, "SellerUserName") != sellerUserName || Value(credentials, "SellerPassword") != sellerPassword)
            {
                throw new SoapFault("Invalid seller credentials.");
            }

            string name = request.Name.LocalName;
            switch (name)
            {
                case "GetCustomFlags":
                    return Result(name, flagNames.Select((flag, i) => new XElement(Ns + ("FlagName" + (i + 1)), flag)));

                case "GetOrders":
                {
                    XElement query = request.Element(Ns + "query");
                    int perPage = Math.Max(1, int.Parse(Value(query, "RecordsPerPage")));
                    int page = Math.Max(1, int.Parse(Value(query, "PageNumber")));
                    bool pendingOnly = bool.Parse(Value(query, "RetrievePendingOnly"));
                    List<Order> matching = orders.Where(o => !pendingOnly || !o.Processed).ToList();
                    return Result(name,
                        new XElement(Ns + "Orders", matching.Skip((page - 1) * perPage).Take(perPage).Select(o =>
                            new XElement(Ns + "OMOrder",
                                new XElement(Ns + "OrderUid", o.Uid),
                                new XElement(Ns + "InvoiceNumber", o.InvoiceNumber),
                                new XElement(Ns + "IsProcessed", o.Processed ? "true" : "false")))),
                        new XElement(Ns + "PageNumber", page),
                        new XElement(Ns + "RecordsPerPage", perPage),
                        new XElement(Ns + "TotalPages", (matching.Count + perPage - 1) / perPage),
                        new XElement(Ns + "TotalRecords", matching.Count));
                }

                case "MarkOrdersAsProcessed":
                {
                    bool processed = bool.Parse(Value(request, "isProcessed"));
                    foreach (XElement uid in request.Element(Ns + "orderUids").Elements())
                    {
                        Find(long.Parse(uid.Value)).Processed = processed;
                    }
                    return new XElement(Ns + (name + "Response"));
                }

                case "UpdateOrders":
                {
                    XElement info = request.Element(Ns + "updateInfo");
                    Find(long.Parse(Value(info, "OrderUid"))).Promotion = Value(info, "PromoteOrder");
                    return new XElement(Ns + (name + "Response"));
                }

                case "UpdateParcels":
                {
                    XElement info = request.Element(Ns + "updateInfo");
                    Order order = Find(long.Parse(Value(info, "OrderUid")));
                    order.ParcelTracking[long.Parse(Value(info, "ParcelUid"))] = Value(info, "TrackingNumber");
                    string promote = Value(info, "PromoteParcel");
                    if (promote != null)
                    {
                        order.Promotion = promote;
                    }
                    return new XElement(Ns + (name + "Response"));
                }

                default:
                    throw new SoapFault("Unknown operation " + name + ".");
            }
        }

        private Order Find(long uid) =>
            orders.FirstOrDefault(o => o.Uid == uid) ?? throw new SoapFault("No order " + uid + ".");

        private static XElement Result(string operation, params object[] content) =>
            new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"), content));
    }
}
