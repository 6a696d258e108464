/*
 * Pulls Etsy orders into the local database in three steps, run in this order: stored orders not
 * yet marked shipped, then stored orders not yet marked paid, then new receipts. The first two
 * steps query local orders from the last 60 days and pass them to EtsyOrderStatusUtility; the paid
 * step also fetches payment details in batches of 100 and saves the orders. The new-order step
 * repeatedly counts and pages receipts over a date range ending five minutes before Etsy server
 * time. Each receipt becomes an order with customer, items, charges, notes and payment details,
 * saved with retries. The field totalCount holds the first receipt count and drives progress.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Etsy.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// Downloads Etsy orders
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Etsy)]
    public class EtsyDownloader : CommunicationBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EtsyDownloader));
        /// <summary>
        /// Set only while still zero, so it holds the first count GetReceiptOffset sees. If that
        /// count is zero it stays zero, and ProcessNewOrders then stops the download. It is never
        /// zero when used as the divisor in ProcessNextReceipts.
        /// </summary>
        private int totalCount;
        /// <summary>
        /// Only stored orders dated within this many days of now are rechecked for shipping and
        /// payment status.
        /// </summary>
        private const int ShippedOrderDaysBack = 60;
        private const int PaidOrderDaysBack = 60;
        private readonly EtsyWebClient etsyWebClient;
        /// <summary>
        /// Page size for receipts and transaction pages, and batch size for order numbers sent per
        /// payment-detail request.
        /// </summary>
        private const int MaxOrders = 100;

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyDownloader(StoreEntity store, ShipmentLoaderService storeTypeManager, Func<EtsyStoreEntity, EtsyWebClient> webClientFactory)
            : base(store, storeTypeManager.GetType(store))
        {
            // The store is cast with "as", so the factory receives null when the store is not an
            // EtsyStoreEntity.
            etsyWebClient = webClientFactory(store as EtsyStoreEntity);
        }

        /// <summary>
        /// Main download method.
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            // Any failure in the three steps is rethrown as DownloadException, keeping the
            // original message and inner exception.
            try
            {
                // The three steps run strictly in sequence; the first two are synchronous and
                // block before the new-order loop starts.
                Progress.Detail = "Updating shipped orders...";
                DownloadShipped();

                Progress.Detail = "Updating paid orders...";
                DownloadPaidOrders();

                Progress.Detail = "Checking for new orders...";
                await DownloadNewOrders().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            throw new DownloadException(
                "An internal RenvaTia error occurred (UnitofWorkMaxRetriesReachedException).");
        }

		/// <summary>
		/// Download shipped orders
		/// </summary>
		void DownloadShipped()
		{
		    // Get the orders that aren't marked shipped
			List<EtsyOrderEntity> toDownload = DownloadOrdersOnlineStatus(EtsyOrderFields.WasShipped, false, ShippedOrderDaysBack, EtsyOrderStatus.Completed);
            // The candidates are stored orders of this store with status Completed that are not
            // marked shipped. Each order the utility returns is then handed to UpdateOnlineStatus
            // with true.
            IEnumerable<EtsyOrderEntity> allOrders = EtsyOrderStatusUtility.UploadTracking(etsyWebClient, GetStore() as EtsyStoreEntity, toDownload, "was_shipped", false);

            foreach (EtsyOrderEntity order in allOrders)
            {
                EtsyOrderStatusUtility.UpdateOnlineStatus(order, null, true);
            }
        }

		/// <summary>
		/// Download Paid orders
		/// </summary>
		void DownloadPaidOrders()
		{
		    // Get the orders that aren't marked paid
		    List<EtsyOrderEntity> toDownload = DownloadOrdersOnlineStatus(EtsyOrderFields.WasPaid, false, PaidOrderDaysBack, EtsyOrderStatus.Completed);

			StoreEntity store = GetStore();
            // Same candidate query as the shipped step, using the paid flag. The orders returned
            // here get payment details and are saved in SaveOrdersToDatabase.
            List<EtsyOrderEntity> allOrders = EtsyOrderStatusUtility.UploadTracking(etsyWebClient, store as EtsyStoreEntity, toDownload, "was_paid", false);

			SaveOrdersToDatabase(allOrders);
		}

		/// <summary>
		/// Update the payment details of the orders in batches and save them
		/// </summary>
		private void SaveOrdersToDatabase(List<EtsyOrderEntity> orders)
		{
            // Works on a copy so removing batches leaves the caller's list intact, because that
            // full list is saved below. For example, 250 orders give batches of 100, 100 and 50,
            // and the loop ends after three passes.
            List<EtsyOrderEntity> remainingOrders = new List<EtsyOrderEntity>();
            remainingOrders.AddRange(orders);

            while (remainingOrders.Any())
            {
                // Take is lazy, but remainingOrders is unchanged until RemoveRange. batch.Count()
                // therefore counts the same items UpdatePaidOrders received.
                IEnumerable<EtsyOrderEntity> batch = remainingOrders.Take(MaxOrders).Select(x => x);
                UpdatePaidOrders(batch);
                remainingOrders.RemoveRange(0, batch.Count());
            }

            // Saves every order once, after all batches have set their payment details and paid
            // flags.
            using (EntityCollection<EtsyOrderEntity> orderCollection = new EntityCollection<EtsyOrderEntity>(orders))
            {
                DataConnection2.Default.SaveEntityCollection(orderCollection);
            }
		}

		/// <summary>
		/// Add the payment details of a batch of orders and mark them paid
		/// </summary>
		private void UpdatePaidOrders(IEnumerable<EtsyOrderEntity> orders)
		{
            // One request per batch, with order numbers joined by commas, for example
            // "101,102,103".
            string orderNumbers = string.Join(",", orders.Select(x => x.OrderNumber.ToString()));
            IEnumerable<JToken> receipts = etsyWebClient.GetTransactionsForOrders(orderNumbers);

            foreach (JToken receipt in receipts)
			{
                // Single throws if a receipt_id matches no order in the batch or more than one.
                // That exception surfaces as a DownloadException. Orders with no returned receipt
                // are left unchanged.
                EtsyOrderEntity order = orders.Single(x => x.OrderNumber == (long)receipt["receipt_id"]);

				// uniqueName is true, so an order that already has an "OrderDetails" payment
				// detail is not given a second one.
				UpdateOrderPayment(order, "OrderDetails", JTokenExtensions.GetValue<string>(receipt, "payment_detail", ""), true);
                order.WasPaid = true;
			}
		}

		/// <summary>
		/// Get a list of FilledOrders
		/// </summary>
		private List<EtsyOrderEntity> DownloadOrdersOnlineStatus(EntityField2 fieldToCheuploadck, bool value, int daysAgo, EtsyOrderStatus status)
		{
			// Builds a predicate: the given field equals value, the online status code equals
			// status, the store matches, and the order date is on or after UTC now minus daysAgo.
			using (var newOrders = new EntityCollection<EtsyOrderEntity>())
			{
			    using (var adapter = new DataConnection2())
			    {
                    IRelationPredicateBucket bucket = new RelationPredicateBucket(
                        (fieldToCheuploadck == value)
                        & (EtsyOrderFields.OnlineStatusCode == (int)status)
                        & (EtsyOrderFields.StoreID == GetStore().StoreID)
                        & (EtsyOrderFields.OrderDate >= DateTime.UtcNow.AddDays(-daysAgo))
                        );

				    adapter.FetchEntityCollection(newOrders, bucket);
			    }

				// Copied into a List before the collection is disposed by the enclosing using.
				return newOrders.ToList();
			}
		}

		/// <summary>
		/// Download New Orders
		/// </summary>
		private async Task DownloadNewOrders()
		{
		    bool hasNewOrders = true;

            // Calls ProcessNewOrders until it reports no more receipts or a cancel is requested.
            // Cancellation is also checked per receipt inside ProcessNextReceipts.
            while (hasNewOrders && !Progress.IsCancelRequested)
		    {
		        hasNewOrders = await ProcessNewOrders().ConfigureAwait(false);
		    }
		}

        /// <summary>
        /// Process new orders from API
        /// </summary>
        async Task<bool> ProcessNewOrders()
        {
            bool hasMoreOrders = true;
            // Each pass recomputes the date range and the receipt count rather than carrying an
            // offset over from the previous pass.
            Range<DateTime> dateRange = await GetLastModified().ConfigureAwait(false);
            // The offset points at the last page of the count. For example, 250 receipts give
            // offset 150, so up to 100 receipts from position 150 are requested.
            int offset = GetReceiptOffset(dateRange);

            // Reached only when the first count in this download was zero, since totalCount is
            // never reset once set.
            if (totalCount == 0)
            {
                Progress.Detail = "Done";
                return false;
            }

            // Get the next bunch
            List<JToken> receipts = etsyWebClient.GetReceipts(dateRange, MaxOrders, offset);

            if (receipts.Count > 0)
            {
                // Process all the steps
                await ProcessNextReceipts(receipts).ConfigureAwait(false);
            }

            // Offset zero means the count was at most 100, so this page covered the whole range
            // and the loop ends. Otherwise true is returned and the next pass counts and pages
            // again.
            if (offset == 0)
            {
                hasMoreOrders = false;
                Progress.Detail = "Done";
            }

            return hasMoreOrders;
        }

        /// <summary>
        /// Get the date range of the orders to download
        /// </summary>
        async Task<Range<DateTime>> GetLastModified()
        {
            // The range ends five minutes before Etsy server time, not local time.
            DateTime endDate = etsyWebClient.GetServerTime().AddMinutes(-5);
            DateTime? lastModified = await GetOnlineLastModifiedStartingPoint().ConfigureAwait(false);

            // Starts at the stored starting point when one exists, otherwise at the client's
            // minimum download date.
            return lastModified.HasValue
                ? Range.Create(lastModified.Value, endDate)
                : Range.Create(etsyWebClient.GetMinimumDownloadDate(), endDate);
        }

        /// <summary>
        /// Count the receipts in the date range and get the offset to start downloading at
        /// </summary>
        private int GetReceiptOffset(Range<DateTime> dateRange)
        {
            int count = etsyWebClient.GetCountReceipts(dateRange);

            if (totalCount == 0)
            {
                totalCount = count;
            }

            int offset = 0;
            // For example, a count of 80 gives offset 0, and 250 gives 150.
            if (count > MaxOrders)
            {
                offset = count - MaxOrders;
            }

            return offset;
        }

        /// <summary>
        /// Process the next set of receipts
        /// </summary>
        private async Task ProcessNextReceipts(List<JToken> receipts)
        {
            foreach (JToken receipt in receipts)
            {
                // Cancelling stops mid-page; receipts already processed in this page have already
                // been saved.
                if (Progress.IsCancelRequested)
                {
                    return;
                }

                Progress.Detail = $"Processing order {(InitialDownloadDetailCount + 1)}...";

                await ProcessInnerReceipt(receipt).ConfigureAwait(false);

                // Update status
                Progress.PercentComplete = 100 * InitialDownloadDetailCount / totalCount;
            }
        }

        /// <summary>
        /// Process one inner receipt from the main JSON
        /// </summary>
        [NDependIgnoreLongMethod]
        private async Task ProcessInnerReceipt(JToken receipt)
        {
            // The cast requires receipt_id to be present and numeric; otherwise it throws and the
            // download fails.
            long orderNumber = (long)receipt["receipt_id"];
            Result2<OrderEntity> result = await InstantiateOrder(new OrderNumberContent(orderNumber)).ConfigureAwait(false);

            // A failed instantiation skips only this receipt, with an info log, and processing
            // continues with the next one.
            if (result.Failure)
            {
                log.InfoFormat("Skipping order '{0}': {1}.", orderNumber, result.Message);
                return;
            }

            EtsyOrderEntity order = (EtsyOrderEntity)result.Value;

            order.OrderTotal = JTokenExtensions.GetValue<decimal>(receipt, "grandtotal", decimal.Zero);

            // create_timestamp is also required; it is cast directly and serves as the fallback
            // for last_modified_timestamp below.
            double receiptDate = (double)receipt["create_timestamp"];

            order.OrderDate = DateTimeUtility.FromEpoch(receiptDate);
            order.OnlineCustomerID = JTokenExtensions.GetValue<int>(receipt, "buyer_user_id", 0);
            order.RequestedShipping = ParseForShippingMethod(receipt);

            // Customer info
            ParseForCustomerInformation(order, receipt);

            // Online dates
            order.OnlineLastModified = DateTimeUtility.FromEpoch(JTokenExtensions.GetValue<double>(receipt, "last_modified_timestamp", receiptDate));
            // The paid and shipped flags, totals, dates and customer fields are overwritten on
            // every download, for both new and existing orders.
            order.WasPaid = JTokenExtensions.GetValue<bool>(receipt, "is_paid", false);
            order.WasShipped = JTokenExtensions.GetValue<bool>(receipt, "is_shipped", false);

            // Download the note ONLY on the creation because the TransactionID is what needs to be unique
            if (order.IsNew)
            {
                // Notes, items, charges and payment details are only added when the order is new.
                // Existing orders get just the header fields above.
                string notes = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "buyer_note", ""));

                await InstantiateNote(order, notes, order.OrderDate, NoteVisibility.Public, false)
                    .ConfigureAwait(false);

                // Download the transactions
                int transCount = ParseForReceiptItems(order, (JArray)receipt["Transactions"]);

                // Extra transaction pages are fetched only when grandtotal differs from the sum of
                // unit price times quantity. For example, items 2 × 10 and 1 × 5 sum to 25; a
                // grandtotal of 33.50 triggers paging.
                if (transCount > 0)
                {
                    // Get the total order amount
                    decimal orderTotal = JTokenExtensions.GetValue<decimal>(receipt, "grandtotal", decimal.Zero);

                    // If the total is different from what has been downloaded, we need to continue to download more seeing as we got more than the max at once
                    decimal sumTotal = order.OrderItems.Select(x => x.UnitPrice * Convert.ToDecimal(x.Quantity)).Sum();
                    if (orderTotal != sumTotal)
                    {
                        // Paging starts after the transactions already parsed from the receipt.
                        // Each page asks for up to 100, and the loop stops on an empty page or
                        // when the item count reaches the reported count. For example, 100 parsed
                        // with a count of 130 gives one page of 30, and the loop stops at 130
                        // items.
                        int offset = transCount;
                        // A local variable, separate from the totalCount field used for progress.
                        int totalCount = 0;

                        do
                        {
                            JToken transResult = etsyWebClient.GetTransactions(orderNumber, MaxOrders, offset);

                            totalCount = JTokenExtensions.GetValue<int>(transResult, "count", 0);
                            transCount = ParseForReceiptItems(order, (JArray)transResult["results"]);
                            offset += transCount;
                        }
                        while (transCount > 0 && order.OrderItems.Count < totalCount);
                    }
                }

                // Charges are added after all items have been parsed.
                ParseOrderTotals(order, receipt);

                // Add the billing information
                UpdateOrderPayment(order, "Message From Buyer", JTokenExtensions.GetValue<string>(receipt, "message_from_buyer", ""));
                // The payment_method value is passed through ParsePaymentMethods before it is
                // stored as a payment detail.
                UpdateOrderPayment(order, "Payment Method", ParsePaymentMethods(JTokenExtensions.GetValue<string>(receipt, "payment_method", "")));
            }

            // The save is retried on SqlException through RetryHandler with the arguments shown.
            // Other exceptions propagate at once.
            await new RetryHandler<SqlException>(5, -5, "EtsyDownloader.ProcessInnerReceipt")
                .ExecuteAsync(() => SaveDownloadedOrder(order))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Get the requested shipping method of a receipt
        /// </summary>
        private static string ParseForShippingMethod(JToken receipt)
        {
            string shippingMethod;

            try
            {
                // A missing or malformed shipping_details that raises JsonException yields an
                // empty shipping method instead of failing the receipt.
                shippingMethod = JTokenExtensions.GetValue<string>(receipt["shipping_details"], "shipping_method", string.Empty);
            }
            catch (JsonException)
            {
                shippingMethod = string.Empty;
            }

            return shippingMethod;
        }

        /// <summary>
        /// Add the items of a list of transactions to the order
        /// </summary>
        private int ParseForReceiptItems(EtsyOrderEntity order, JArray receiptItems)
        {
            // Returning 0 for a null or empty array also ends the transaction paging loop in
            // ProcessInnerReceipt.
            if (receiptItems == null || receiptItems.Count <= 0)
            {
                return 0;
            }

            foreach (JToken receiptItem in receiptItems)
            {
                ParseForReceiptItem(order, receiptItem);
            }

            // Equals the number of JSON entries, because each entry adds one item.
            return receiptItems.Count;
        }

        /// <summary>
        /// Load the customer's name and address into the order
        /// </summary>
        private static void ParseForCustomerInformation(EtsyOrderEntity order, JToken receipt)
        {
            // The name is split into parts first, and each part is HTML-decoded afterwards.
            // Company and phone are always set to empty.
            PersonName person = PersonName.Parse(JTokenExtensions.GetValue<string>(receipt, "name", ""));
            order.ShipFirstName = WebUtility.HtmlDecode(person.First);
            order.ShipLastName = WebUtility.HtmlDecode(person.Last);
            order.ShipMiddleName = WebUtility.HtmlDecode(person.Middle);
            order.ShipNameParseStatus = (int)person.ParseStatus;
            order.ShipUnparsedName = WebUtility.HtmlDecode(person.UnparsedName);
            order.ShipCompany = string.Empty;

            order.ShipStreet1 = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "first_line", ""));
            order.ShipStreet2 = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "second_line", ""));
            order.ShipCity = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "city", ""));
            order.ShipStateProvCode = WebUtility.HtmlDecode(GeographyLookup.NormalizeRegion(JTokenExtensions.GetValue<string>(receipt, "state", "")));
            order.ShipPostalCode = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "zip", ""));
            // The country code is read from the nested Country object, not from the receipt
            // itself.
            order.ShipCountryCode = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt["Country"], "country_iso", string.Empty));
            order.ShipPhone = string.Empty;
            order.ShipEmail = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(receipt, "seller_email", ""));

            // Use the shipping address as the billing address
            AddressEntity shipAddress = new AddressEntity(order, "Ship");
            AddressEntity billAddress = new AddressEntity(order, "Bill");
            AddressEntity.CopyTrimmedFields(shipAddress, billAddress);
        }

        /// <summary>
        /// Get the display text of a payment method
        /// </summary>
        private string ParsePaymentMethods(string shippingMethod)
        {
            // Known codes map to display text, with "express_us" and "one_day_us" both giving
            // "Express". Any other value, including an empty string, is logged as a warning and
            // returned unchanged.
            switch (shippingMethod)
            {
                case "economy_us":
                    return "Economy";
                case "standard_us":
                    return "Standard";
                case "express_us":
                case "one_day_us":
                    return "Express";
                case "two_day_us":
                    return "Two Day";
                case "international":
                    return "International";
                default:
                    log.WarnFormat("Recieved an unknown shipping method: {0}", shippingMethod);
                    return shippingMethod;
            }
        }

        /// <summary>
        /// Add an item of a transaction to the order
        /// </summary>
        private void ParseForReceiptItem(OrderEntity order, JToken jItem)
        {
            EtsyOrderItemEntity item = (EtsyOrderItemEntity)InstantiateOrderItem(order);
            
            item.Name = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "title", ""));
            
            string listingID = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem["Listing"], "listing_id", ""));

            // When the Listing object has a listing ID, SKU and Code come from a listing lookup.
            // Otherwise they come from the transaction's own sku field.
            if (StringExtensions.IsNotWhiteSpace(listingID))
            {
                item.ListingID = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "listing_id", ""));

                try
                {
                    JToken listingResult = etsyWebClient.GetListingByID(item.ListingID, listingID);

                    JToken skuToken = listingResult["sku"];
                    // A listing without a sku token gives an empty SKU; with the token, its
                    // "value" entry is used.
                    string sku = skuToken == null ? null : JTokenExtensions.GetValue<string>(skuToken, "value", string.Empty);

                    item.SKU = WebUtility.HtmlDecode(sku ?? string.Empty);
                    item.Code = WebUtility.HtmlDecode(item.SKU);
                    // TransactionID is set only when the listing lookup succeeds.
                    item.TransactionID = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "listing_id", ""));
                }
                // Etsy has reported a listing ID but the listign is no longer available
                catch (EtsyException ex)
                {
                    // Only an EtsyException wrapping a WebException with HTTP 400 falls back to
                    // the transaction's sku. Any other EtsyException is caught and leaves SKU and
                    // Code unset, while other exception types propagate.
                    if ((ExceptionUtility.GetInnerExceptions(ex).OfType<WebException>().FirstOrDefault()?.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
                    {
                        log.Info($"Etsy reported a listing ID for order number {order.OrderNumber}, but listing was not found", ex);
                        item.Code = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "sku", ""));
                        item.SKU = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "sku", ""));
                    }
                }
            }
            else
            {
                item.Code = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "sku", ""));
                item.SKU = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(jItem, "sku", ""));
            }

            // A missing quantity or price defaults to zero, which lowers the sum compared against
            // grandtotal.
            item.Quantity = JTokenExtensions.GetValue<int>(jItem, "quantity", 0);
            item.UnitPrice = JTokenExtensions.GetValue<decimal>(jItem, "price", Decimal.Zero);

            CreateItemAttributes(item, (JArray)jItem["variations"]);

            JToken images = jItem["Images"];
            // Images are skipped when the token is absent or is a JSON null.
            if (images != null && images.Type != JTokenType.Null)
            {
                item.Thumbnail = JTokenExtensions.GetValue<string>(images, "url_75x75", "");
                item.Image = JTokenExtensions.GetValue<string>(images, "url_170x135", "");
            }
        }

        /// <summary>
        /// Parse and add any attributes to an order item
        /// </summary>
        private void CreateItemAttributes(OrderItemEntity item, JArray variations)
        {
            // Each variation becomes one non-manual attribute with a zero unit price; a null array
            // adds none.
            if (variations != null)
            {
                foreach (JToken attribute in variations)
                {
                    item.OrderItemAttributes.Add(
                        new OrderItemAttributeEntity()
                        {
                            Name = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(attribute, "formatted_name", "")),
                            Description = WebUtility.HtmlDecode(JTokenExtensions.GetValue<string>(attribute, "formatted_value", "")),
                            IsManual = false,
                            UnitPrice = 0
                        });
                }
            }
        }

        /// <summary>
        /// Parse the various totals from the JSON
        /// </summary>
        private void ParseOrderTotals(OrderEntity order, JToken receipt)
        {
            // Discount Total
            decimal discount = JTokenExtensions.GetValue<decimal>(receipt, "discount_amt", Decimal.Zero);

            // A discount is added only when positive and is stored as a negative amount; for
            // example, a discount_amt of 5 gives a charge of -5. Shipping and tax charges are
            // always added, even when zero.
            if (discount > Decimal.Zero)
            {
                AddCharge(order, "DISCOUNT", "Discount", -discount);
            }

            AddCharge(order, "SHIPPING", "Shipping", JTokenExtensions.GetValue<decimal>(receipt, "adjusted_shipping_cost", Decimal.Zero));
            AddCharge(order, "TAX", "Tax", JTokenExtensions.GetValue<decimal>(receipt, "total_tax_cost", Decimal.Zero));
        }

        /// <summary>
        /// Create an order charge
        /// </summary>
        private void AddCharge(OrderEntity order, string chargeTypeCode, string chargeDescription, decimal amount)
        {
            OrderChargeEntity charge = InstantiateOrderCharge(order);

            // If a description wasn't supplied, then the code will be used instead
            if (chargeDescription.Length == 0)
            {
                chargeDescription = chargeTypeCode;
            }

            charge.Type = chargeTypeCode.ToUpperInvariant();
            charge.Description = chargeDescription;
            charge.Amount = amount;
        }

        /// <summary>
        /// Update/Create an order payment detail
        /// </summary>
        private void UpdateOrderPayment(OrderEntity order, string fieldName, string fieldValue, bool uniqueName = false)
        {
            fieldValue = System.Text.RegularExpressions.Regex.Replace(fieldValue, @"(?<=\w)([A-Z])", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim();

            // With uniqueName, labels are compared case-insensitively against details already on
            // the order. For stored orders, those loaded through OrderLoader are checked too. Any
            // match means nothing is added.
            if (uniqueName)
            {
                // First check if there is an existing payment detail with this name
                List<OrderPaymentDetailEntity> details = new List<OrderPaymentDetailEntity>();
                details.AddRange(order.OrderPaymentDetails);

                if (!order.IsNew)
                {
                    details.AddRange(OrderLoader.GetRelatedEntities(order.OrderID, EntityType.OrderPaymentDetailEntity).Select(d => (OrderPaymentDetailEntity)d));
                }

                if (details.Any(x => String.Compare(x.Label, fieldName, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    return;
                }
            }

            // Without uniqueName, a new detail is always added, even when one with the same label
            // already exists.
            OrderPaymentDetailEntity paymentDetail = InstantiateOrderPaymentDetail(order);
            paymentDetail.Label = fieldName;
            paymentDetail.Value = fieldValue;
        }
    }
}
