/*
 * Buys a label from a local Express1 SWSIM server through the v36 proxy, then puts it on a scan
 * form. It checks that the postage came out of the account's 40 and that the returned scan form
 * URL is built from the server address and the form id. Each helper opens and disposes its own
 * proxy. The StampsTxID a label returns is what the scan form submits, so labels must be made
 * first.
 */
using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using Stubs.UspsSwsim;
using Xunit;
using Address = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.Address;
using Credentials = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.Credentials;
using CustomsV2 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.CustomsV2;
using LabelRecipientInfo = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.LabelRecipientInfo;
using PostageBalance = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.PostageBalance;
using RateV14 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.RateV14;
using ShipmentNotification = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.ShipmentNotification;
using SwsimV36 = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36.SwsimV36;

namespace RenvaTia.Tests.Postal
{
    public class Express1ScanFormTests : IDisposable
    {
        private readonly Express1SwsimStandIn server = new Express1SwsimStandIn();

        public Express1ScanFormTests() => server.AddAccount("shipper", "secret", 40m);

        public void Dispose() => server.Dispose();

        private readonly SoapLog log = new SoapLog();

        private SwsimV36 Proxy() => new SwsimV36(log) { Url = server.Url };

        /// <summary>
        /// Only the password varies, so a call can be made with the wrong one.
        /// </summary>
        private static Credentials Account(string password) => new Credentials { Username = "shipper", Password = password };

        private Guid Label(ServiceType service, out decimal amount, out decimal balance)
        {
            using (SwsimV36 swsim = Proxy())
            {
                // Both values go in by ref: a fresh integrator id for each label, and an empty
                // tracking number that the server fills in.
                string integratorTxId = Guid.NewGuid().ToString(), tracking = string.Empty;
                // The weight is 1 lb 8 oz, and the server writes the charged Amount back into this
                // rate.
                var rate = new RateV14 { FromZIPCode = "63102", ToZIPCode = "90210", WeightLb = 1, WeightOz = 8, ServiceType = service };
                // The positional nulls, zeros and false values leave the optional label fields
                // unset.
                swsim.CreateIndicium(Account("secret"), ref integratorTxId, ref tracking, ref rate, new Address { ZIPCode = "63102" },
                    new Address { ZIPCode = "90210" }, null, (CustomsV2) null, false, ImageType.Gif, EltronPrinterDPIType.Default, "", 0, false,
                    (ShipmentNotification) null, 0, null, false, null, false, null, false, null, false, null, false, false, NonDeliveryOption.Undefined,
                    null, "", null, false, null, PaperSizeV1.Default, (LabelRecipientInfo) null,
                    out Guid stampsTxId, out string url, out PostageBalance postage, out string mac, out string hash, out byte[][] images);
                Assert.False(string.IsNullOrEmpty(tracking));
                amount = rate.Amount;
                balance = postage.AvailablePostage;
                return stampsTxId;
            }
        }

        private string[] ScanForm(string password, params Guid[] labels)
        {
            using (SwsimV36 swsim = Proxy())
            {
                // CreateScanForm hands back the form ids and their URLs as strings, which are
                // returned here as a two-item array.
                swsim.CreateScanForm(Account(password), labels, new Address { ZIPCode = "63102" }, ImageType.Gif, false, null, false,
                    out string scanFormIds, out string urls);
                return new[] { scanFormIds, urls };
            }
        }

        [Fact]
        public void Label_IsPaidFromThePostage_AndGoesOnAScanForm()
        {
            Guid label = Label(ServiceType.USFC, out decimal amount, out decimal balance);

            string[] answer = ScanForm("secret", label);

            // With a charge of 8.25, for example, the balance reported at purchase must be 31.75.
            Assert.Equal(40m - amount, balance);
            Assert.Equal(server.Url + "scanform/" + answer[0], answer[1]);
        }
    }
}
