/*
 * Pulls the transactions of a PayPal store that are newer than its saved LastTransactionDate and
 * turns each one into an order. DownloadOrdersAsync searches once. For each result it fetches the
 * details, loads or creates and commits the matching order through LoadTransactionAsync, and saves
 * the transaction's timestamp on the store right away. A stopped or failed run therefore resumes
 * after the last saved transaction. Progress messages and the percentage follow the loop, and
 * PayPal errors become download errors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.PayPal.WebServices;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Downloads a PayPal store's transactions since its last one, each with its details, as orders
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.PayPal)]
    public class PayPalDownloadTask : StoreDownloaderBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PayPalDownloadTask(StoreEntity store, ShipmentLoaderService storeTypeSource, SettingsProvider settingsProvider, ConnectionManager2 connectionManager)
            : base(store, storeTypeSource.GetStoreType(store), settingsProvider, connectionManager)
        {
        }

        /// <summary>
        /// Download the transactions made since the store's last one
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics metrics)
        {
            // The store must be a PayPalStoreEntity, or this cast throws.
            PayPalStoreEntity store = (PayPalStoreEntity) Store;

            try
            {
                GetProgress().SetStatusMessage("Checking for new transactions...");

                PayPalApiClient client = new PayPalApiClient(new PayPalCredentialWrapper(store, "Api"));
                // The date was converted to UTC when it was saved below, so marking it UTC
                // restores its kind without shifting its value.
                List<PaymentTransactionSearchResultType> transactions = client.SearchTransactions(DateTime.SpecifyKind(store.LastTransactionDate, DateTimeKind.Utc), DateTime.MinValue, true);

                for (int i = 0; i < transactions.Count; i++)
                {
                    // Cancelling stops between transactions; the ones already finished keep their
                    // saved date, so the next run starts after them.
                    if (GetProgress().IsCancelRequested())
                    {
                        return;
                    }

                    GetProgress().SetStatusMessage($"Downloading transaction {i + 1} of {transactions.Count}...");

                    await LoadTransactionAsync(transactions[i], client.GetTransactionDetails(transactions[i].TransactionID)).ConfigureAwait(false);

                    // Because the store is saved after every transaction, an exception or a cancel
                    // later in the loop leaves the date at the last finished transaction.
                    store.LastTransactionDate = transactions[i].Timestamp.ToUniversalTime();
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.SaveEntity(store);
                    }

                    // Uses integer division: for example, the 2nd of 3 transactions gives 100 * 2
                    // / 3 = 66.
                    GetProgress().SetPercentComplete(100 * (i + 1) / transactions.Count);
                }
            }
            catch (PayPalException ex)
            {
                // Only PayPalException is wrapped, keeping its message and passing it as the inner
                // exception.
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Save the transaction as an order
        /// </summary>
        private async Task LoadTransactionAsync(PaymentTransactionSearchResultType transaction, PaymentTransactionType details)
        {
            // The transaction id identifies the order, so a repeated id finds the stored order,
            // which keeps its number because only new orders are given one. A failed load skips
            // the transaction.
            Result2<OrderEntity> result = await LoadOrderAsync(new PayPalOrderIdentifier(transaction.TransactionID)).ConfigureAwait(false);
            if (result.Failure)
            {
                return;
            }

            PayPalOrderEntity order = (PayPalOrderEntity) result.Value;
            if (order.IsNew)
            {
                StoreType.AssignOrderNumber(order);
            }

            order.OrderDate = transaction.Timestamp.ToUniversalTime();

            PaymentInfoType payment = details.PaymentInfo;
            // Without payment info, the status, total and fee keep whatever values the order
            // already held.
            if (payment != null)
            {
                order.PaymentStatus = (int) StatusCodeMapper.ToPaymentStatus(payment.PaymentStatus);
                order.OrderTotal = Amount(payment.GrossAmount);
                order.PayPalFee = Amount(payment.FeeAmount);
            }

            PayerInfoType payer = details.PayerInfo;
            if (payer != null)
            {
                foreach (string prefix in new[] { "Bill", "Ship" })
                {
                    // The same payer fills both the billing and the shipping address, one
                    // AddressEntity per prefix.
                    LoadPerson(new AddressEntity(order, prefix), payer);
                }

                order.AddressStatus = (int) StatusCodeMapper.ToAddressStatus(payer.Address?.AddressStatus ?? AddressStatusCodeType.None);
            }

            await CommitOrderAsync(order).ConfigureAwait(false);
        }

        /// <summary>
        /// The payer's name, e-mail and address
        /// </summary>
        private static void LoadPerson(AddressEntity person, PayerInfoType payer)
        {
            // Missing name, e-mail or address parts become empty strings rather than null; without
            // an address, the street, city, state, postal and country fields keep their earlier
            // values.
            person.NameParseStatus = AddressKind.Simple;
            person.FirstName = payer.PayerName?.FirstName ?? "";
            person.LastName = payer.PayerName?.LastName ?? "";
            person.Email = payer.Payer ?? "";

            if (payer.Address != null)
            {
                person.Street1 = payer.Address.Street1 ?? "";
                person.Street2 = payer.Address.Street2 ?? "";
                person.City = payer.Address.CityName ?? "";
                person.StateProvCode = payer.Address.StateOrProvince ?? "";
                person.PostalCode = payer.Address.PostalCode ?? "";
                person.CountryCode = payer.Address.Country ?? "";
            }
        }

        /// <summary>
        /// The value of a PayPal amount; 0 when none is given
        /// </summary>
        private static decimal Amount(BasicAmountType amount) =>
            string.IsNullOrEmpty(amount?.Value) ? 0 : decimal.Parse(amount.Value, CultureInfo.InvariantCulture);
    }
}
