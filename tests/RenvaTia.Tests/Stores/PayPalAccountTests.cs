/*
 * Tests PayPal API credential handling against a local service created with user "merchant" and
 * password "secret". The constructor points the static PayPalApiClient.ApiUrl at that service, and
 * Dispose puts the old URL back and disposes the service, so other tests see the usual endpoint
 * again. The tests cover three things: the store control checking a signature-credentials store, a
 * credential wrapper with a certificate comparing equal to its clone, and which transactions a
 * search returns and in what order.
 */
using System;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.PayPal;
using Stubs.PayPalService;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A PayPal account's API credentials as the store screens take them (PayPalStoreControl over PayPalSettingsControl
    /// and PayPalApiClient), checked against the PayPal stand-in (setting PayPalApiUrl).</summary>
    public class PayPalAccountTests : IDisposable
    {
        private readonly PayPalServiceStandIn service = new PayPalServiceStandIn("merchant", "secret");
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the URL before it
        /// is replaced.
        /// </summary>
        private readonly string apiUrl = PayPalApiClient.ApiUrl;

        public PayPalAccountTests() => PayPalApiClient.ApiUrl = service.Url;

        public void Dispose()
        {
            PayPalApiClient.ApiUrl = apiUrl;
            service.Dispose();
        }

        /// <summary>
        /// Only the password varies, so the same helper builds both a matching store and a rejected
        /// one.
        /// </summary>
        private static PayPalStoreEntity Store(string password) => new PayPalStoreEntity
        {
            ApiCredentialType = (short) PayPalCredentialType.Signature, ApiUserName = "merchant", ApiPassword = password, ApiSignature = "sig"
        };

        [Fact]
        public void StoreControlChecksTheCredentialsWithPayPalAndKeepsThem()
        {
            PayPalStoreEntity store = Store("secret");

            using (var control = new PayPalStoreControl())
            {
                control.OnStoreSelected(store);
                Assert.True(control.IsStoreAvailable(store));
            }

            Assert.Equal("merchant", store.ApiUserName);
            Assert.Equal("secret", store.ApiPassword);
            Assert.Equal("sig", store.ApiSignature);
            Assert.Null(store.ApiCertificate);
            // The service knows the password "secret", so the "wrong" password makes
            // VerifyCredentials throw PayPalException.
            Assert.Throws<PayPalException>(() => new PayPalApiClient(new PayPalCredentialWrapper(Store("wrong"), "Api")).VerifyCredentials());
        }

        [Fact]
        public void CredentialsWithACertificateEqualTheirClone()
        {
            PayPalStoreEntity store = Store("secret");
            // A non-null byte array makes the clone comparison cover a certificate as well.
            store.ApiCertificate = new byte[] { 1, 2, 3 };
            var credentials = new PayPalCredentialWrapper(store, "Api");

            Assert.True(credentials.Equals(credentials.Clone()));
        }

        [Fact]
        public void SearchLeavesOutRefundsHoldsAndPreapprovedPaymentsAndSortsByTime()
        {
            DateTime now = DateTime.UtcNow;
            // The entries are added newest first and an hour apart, so any ordering by time shows
            // up in the results.
            service.AddTransaction("P-2", "Payment", now.AddHours(-1));
            service.AddTransaction("R-1", "Refund", now.AddHours(-2));
            service.AddTransaction("P-1", "Payment", now.AddHours(-3));
            service.AddTransaction("H-1", "Temporary Hold", now.AddHours(-4));
            service.AddTransaction("A-1", "PayPal Preapproved Payment Sent", now.AddHours(-5));

            var client = new PayPalApiClient(new PayPalCredentialWrapper(Store("secret"), "Api"));

            // Passing true keeps only the "Payment" entries, P-1 at minus 3 hours and then P-2 at
            // minus 1 hour.
            Assert.Equal(new[] { "P-1", "P-2" }, client.SearchTransactions(now.AddDays(-1), DateTime.MinValue, true).Select(t => t.TransactionID));
            // Passing false returns all five entries, oldest to newest, from A-1 at minus 5 hours
            // to P-2.
            Assert.Equal(new[] { "A-1", "H-1", "P-1", "R-1", "P-2" }, client.SearchTransactions(now.AddDays(-1), DateTime.MinValue, false).Select(t => t.TransactionID));
        }
    }
}
