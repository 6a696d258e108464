/*
 * Downloads orders from a NetworkSolutions store and saves each one as a local order entity.
 * DownloadOrdersAsync first builds and refreshes an order status catalog, then pages through
 * orders with an OrderPager and passes each order to LoadOrder. LoadOrder always refreshes the
 * header, status and addresses. Only a new order also gets notes, items, charges, payment details
 * and a computed total. The order is then committed under a SqlException retry handler. The
 * statusCatalog field is shared state: it must be built before LoadOrder runs, because LoadOrder
 * uses it to turn status IDs into names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using log4net;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.NetworkSolutions.WebServices;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;

namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Downloader for NetworkSolutions stores
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.NetworkSolutions)]
    public class NetworkSolutionsDownloader : CommunicationBase
    {
        /// <summary>
        /// Used by LoadOrder to log orders that are skipped rather than saved.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(NetworkSolutionsDownloader));

        /// <summary>
        /// Set at the start of each download and read by LoadOrder for every order, so it must be
        /// created and updated before any order is processed.
        /// </summary>
        private OrderStatusCatalog statusCatalog;

        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkSolutionsDownloader(StoreEntity store, ShipmentLoaderService storeTypeManager) :
            base(store, storeTypeManager.GetStoreType(store))
        {
        }

        /// <summary>
        /// Start retrieval of orders
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            // Only NetworkSolutionsException and SqlForeignKeyException are rewrapped as
            // DownloadException with the same message; any other exception passes out unchanged.
            try
            {
                NetworkSolutionsStoreEntity dlStore = (NetworkSolutionsStoreEntity) GetStore();
                GetProgress().Detail = "Checking for new orders...";

                // Create the status catalog
                statusCatalog = new OrderStatusCatalog(dlStore);

                // Get the status codes from the store
                statusCatalog.UpdateStatuses();

                GetProgress().Detail = "Checking for new orders...";

                // The pager keeps the paging position between calls, and its Count is the
                // denominator for the progress text and percentage below.
                OrderPager factoryStartingNumber = new OrderPager();
                // Cancellation is checked here and again before each order; it returns quietly, so
                // orders already committed stay saved.
                if (GetProgress().IsCancelRequested)
                {
                    return;
                }

                // Each pass asks the pager for its next batch of orders, until the pager reports
                // no more pages.
                while (factoryStartingNumber.HasMorePages())
                {
                    // Get the count
                    List<OrderType> orders = factoryStartingNumber.GetOrders(dlStore);

                    // Returning here when Count is zero also keeps the percentage calculation
                    // below from dividing by zero.
                    if (factoryStartingNumber.Count == 0)
                    {
                        // We've got no orders to download.
                        GetProgress().PercentComplete = 100;
                        GetProgress().Detail = "Done";
                        return;
                    }

                    // Now actually start the downloads
                    foreach (OrderType order in orders)
                    {
                        if (GetProgress().IsCancelRequested)
                        {
                            return;
                        }

                        // The shown number is one past the orders counted so far; for example,
                        // after two new orders out of ten it reads "Processing order 3 of 10...".
                        GetProgress().Detail = $"Processing order {GetNewOrderCount() + 1} of {factoryStartingNumber.Count}...";

                        await LoadOrder(order).ConfigureAwait(false);

                        // Uses integer division, so 3 new orders out of 8 gives 300 / 8 = 37
                        // percent; Math.Min keeps the value at 100 or below if the new-order count
                        // passes Count.
                        GetProgress().PercentComplete = Math.Min(100, 100 * GetNewOrderCount() / factoryStartingNumber.Count);
                    }
                }
            }
            catch (NetworkSolutionsException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Process the order described in the given XML order node
        /// </summary>
        private async Task LoadOrder(OrderType orderType)
        {
            // The order number is checked before any lookup, because it is later converted to a
            // long and stored as the order's number.
            string orderNumberComplete = orderType.OrderNumber;
            long webOrderID = orderType.OrderId;

            if (string.IsNullOrWhiteSpace(orderNumberComplete))
            {
                log.InfoFormat("Skipping order {0} with empty order number.", orderType.OrderId);
                return;
            }

            // The result's Value is used as an order entity that may be new or already stored. A
            // failure is logged and the order is skipped without stopping the download.
            Result2<OrderEntity> result = await LoadOrderAsync(new NetworkSolutionsOrderIdentifier(webOrderID)).ConfigureAwait(false);
            if (result.Failure)
            {
                log.InfoFormat("Skipping order {0}: {1}.", webOrderID, result.Message);
                return;
            }

            // Assumes the entity returned for a NetworkSolutions identifier is the
            // NetworkSolutions order subtype.
            NetworkSolutionsOrderEntity order = (NetworkSolutionsOrderEntity) result.Value;

            // These header fields are overwritten on every download, whether the order is new or
            // already stored.
            order.OrderDate = orderType.CreateDate;
            order.NetworkSolutionsOrderID = orderType.OrderId;
            order.OrderNumber = Convert.ToInt64(orderType.OrderNumber);
            // A missing customer leaves OnlineCustomerID null instead of throwing.
            order.OnlineCustomerID = orderType.Customer?.CustomerId;
            order.RequestedShipping = orderType.Shipping == null ? string.Empty : orderType.Shipping.Name;

            // When the source has no status, the order keeps whatever status values it already
            // had.
            if (orderType.Status != null)
            {
                order.OnlineStatusCode = orderType.Status.OrderStatusId;
                order.OnlineStatus = statusCatalog.GetStatusName(orderType.Status.OrderStatusId);
            }

            // Addresses are reloaded for every order, including ones already stored.
            LoadAddress(order, orderType);

            // Only process though if it's new
            if (order.IsNew)
            {
                // Child rows are only built for new orders, so downloading an existing order again
                // does not add duplicate notes, items, charges or payment details. The total below
                // is computed only after items and charges exist, because it is derived from them.
                await LoadNotes(order, orderType).ConfigureAwait(false);
                LoadItems(order, orderType);
                LoadCharges(order, orderType);
                LoadPaymentDetails(order, orderType);

                // Have to calculate the total ourselves
                order.OrderTotal = OrderTotalCalculator.CalculateTotal(order);
            }

            // Wraps the commit in a retry handler typed on SqlException, so a SQL error while
            // saving is handled by the retry logic instead of ending the download at once.
            await new RetryHandler<SqlException>(5, -5, "Save network solutions order")
                .ExecuteWithRetryAsync(() => CommitOrderAsync(order))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Load the address information for the specified order
        /// </summary>
        private void LoadAddress(NetworkSolutionsOrderEntity order, OrderType source)
        {
            // The two address entities are bound to the order under the "Ship" and "Bill" prefixes
            // and filled from the customer's shipping and billing sections.
            AddressEntity shipping = new AddressEntity(order, "Ship");
            AddressEntity billing = new AddressEntity(order, "Bill");

            LoadAddressSection(shipping, source.Customer.ShippingAddress);
            LoadAddressSection(billing, source.Customer.BillingAddress);

            billing.Email = source.Customer.EmailAddress;

            // A shipping address with no first name, last name or city is treated as absent, and
            // billing is copied into it.
            if (shipping.FirstName.Length == 0 && shipping.LastName.Length == 0 && shipping.City.Length == 0)
            {
                AddressEntity.CopyTrimmedFields(billing, shipping);
            }
            else
            {
                // If everything between the shipping and billing is the same, then consider everything the same
                if (shipping.FirstName == billing.FirstName &&
                    shipping.LastName == billing.LastName &&
                    shipping.Street1 == billing.Street1 &&
                    shipping.PostalCode == billing.PostalCode)
                {
                    // The source supplies a single customer email, which is stored on billing. It
                    // is copied to shipping only when name, first street line and postal code
                    // match.
                    shipping.Email = billing.Email;
                }
            }
        }

        /// <summary>
        /// Loads the proper fields in the given person from the givenn section of the response
        /// </summary>
        private void LoadAddressSection(AddressEntity place, AddressType address)
        {
            place.AddressKind = AddressKind.Simple;
            place.FirstName = address.FirstName;
            place.LastName = address.LastName;

            place.Street1 = address.Address1;
            place.Street2 = address.Address2;

            place.City = address.City;
            place.StateProvCode = address.StateProvince;
            place.PostalCode = address.PostalCode;
            // The country is stored as its ToString() text.
            place.CountryCode = address.Country.ToString();

            place.Phone = address.Phone;
            place.Company = address.Company;
        }

        /// <summary>
        /// Load payment information for the specified order
        /// </summary>
        private void LoadPaymentDetails(NetworkSolutionsOrderEntity order, OrderType source)
        {
            // No payment details are added unless the payment method is specified, even when card
            // data is present.
            if (source.Payment.PaymentMethodSpecified)
            {
                PaymentMethodCodeType paymentMethodType = source.Payment.PaymentMethod;
                string paymentMethod = paymentMethodType.ToString();

                // Each call to String adds one label and value row to the order's payment details.
                String(order, "Method", paymentMethod);

                CreditCardType card = source.Payment.CreditCard;

                if (card != null)
                {
                    string fname = card.FirstName;
                    string lname = card.LastName;

                    // Trimming drops the joining space when one name part is missing, so "Ann"
                    // with no last name gives "Ann", and no names gives an empty string, which is
                    // skipped.
                    string cardholder = $"{fname} {lname}".Trim();

                    if (cardholder.Length > 0)
                    {
                        String(order, "Cardholder Name", cardholder);
                    }

                    if (card.ExpirationSpecified)
                    {
                        // ToShortDateString formats with the current culture, so the stored text
                        // depends on the machine's locale.
                        String(order, "Card Expiration", card.Expiration.ToShortDateString());
                    }

                    if (card.IssuerSpecified)
                    {
                        String(order, "Card Type", card.Issuer.ToString());
                    }
                    if (!string.IsNullOrEmpty(card.Number))
                    {
                        // Only the masked form of the card number is stored.
                        String(order, "Card Account", MaskCardNumber(card.Number));
                    }
                }
            }
        }

        /// <summary>
        /// Replace all but the last four characters of a card number with X
        /// </summary>
        private static string MaskCardNumber(string number)
        {
            // Input is trimmed before masking; four characters or fewer are returned unchanged.
            // For example, "123456789" becomes "XXXXX6789".
            string trimmed = number.Trim();
            if (trimmed.Length <= 4)
            {
                return trimmed;
            }

            return new string('X', trimmed.Length - 4) + trimmed.Substring(trimmed.Length - 4);
        }

        /// <summary>
        /// Create a new OrderPaymentDetail, set the name, type, and default values
        /// </summary>
        private void String(NetworkSolutionsOrderEntity order, string label, string value)
        {
            // The detail is created against the order, and its label and value are filled in
            // afterwards.
            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }

        /// <summary>
        /// Load the Charges for a given order
        /// </summary>
        private void LoadCharges(NetworkSolutionsOrderEntity order, OrderType source)
        {
            // Each invoice amount that is present becomes its own charge, with the type text also
            // used as the description.
            if (source.Invoice.Tax != null)
            {
                string tax = "Tax";
                decimal taxAmount = source.Invoice.Tax.Amount;
                Charge(order, tax, taxAmount);
            }

            if (source.Invoice.Shipping != null)
            {
                string shipping = "Shipping";
                decimal shippingAmount = source.Invoice.Shipping.Value;
                Charge(order, shipping, shippingAmount);
            }

            if (source.Invoice.Handling != null)
            {
                string handling = "Handling";
                decimal handlingAmount = source.Invoice.Handling.Value;
                Charge(order, handling, handlingAmount);
            }

            if (source.Invoice.Surcharge != null)
            {
                string surcharge = "Surcharge";
                decimal surchargeAmount = source.Invoice.Surcharge.Value;
                Charge(order, surcharge, surchargeAmount);
            }

            if (source.Invoice.Discount != null)
            {
                decimal discount = source.Invoice.Discount.Value;

                // Discounts and gift certificates are added only when positive and are stored as
                // negative charges, so they lower the calculated total.
                if (discount > 0)
                {
                    string code = source.Invoice.DiscountCode;

                    // If discount code wasn't available, attempt to derive it from order discount list
                    if (string.IsNullOrWhiteSpace(code) && source.Invoice.OrderDiscountList != null)
                    {
                        // The code is taken only when exactly one listed discount has an Applied
                        // value equal to the invoice discount. For example, two entries both worth
                        // 5.00 match a 5.00 discount, so the code stays blank and the description
                        // falls back to "Discount".
                        IEnumerable<DiscountType> discountList = source.Invoice.OrderDiscountList.Where(d => d.Applied.Value == discount);

                        if (discountList.Count() == 1)
                        {
                            code = discountList.First().Code;
                        }
                    }

                    Charge(order, "Discount", code, -discount);
                }
            }

            if (source.Invoice.GiftCertificate != null)
            {
                decimal gift = source.Invoice.GiftCertificate.Value;

                if (gift > 0)
                {
                    // A blank gift certificate code makes Charge use "Gift Certificate" as the
                    // description.
                    Charge(order, "Gift Certificate", source.Invoice.GiftCertificateCode, -gift);
                }
            }
        }

        /// <summary>
        /// Add an OrderCharge to the order
        /// </summary>
        private void Charge(NetworkSolutionsOrderEntity order, string type, string description, decimal amount)
        {
            OrderChargeEntity orderCharge = CreateCharge(order);
            // The type is upper-cased with the invariant culture, so "Gift Certificate" is stored
            // as "GIFT CERTIFICATE", while the description keeps its original casing.
            orderCharge.Type = type.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
            orderCharge.Amount = amount;

            if (string.IsNullOrWhiteSpace(description))
            {
                description = type;
            }

            orderCharge.Description = description;
        }

        /// <summary>
        /// Add an OrderCharge to the order
        /// </summary>
        private void Charge(NetworkSolutionsOrderEntity order, string type, decimal amount)
        {
            // Passes the type as the description as well, so plain charges such as "Tax" are
            // described by their type name.
            Charge(order, type, type, amount);
        }

        /// <summary>
        /// Load the items for the given order
        /// </summary>
        private void LoadItems(NetworkSolutionsOrderEntity order, OrderType source)
        {
            // An invoice without a line item list adds no items.
            if (source.Invoice.LineItemList == null)
            {
                return;
            }

            foreach (LineItemType item in source.Invoice.LineItemList)
            {
                // Load the item
                OrderItemEntity orderItem = CreateOrderItem(order);
                orderItem.Code = item.PartNumber;
                // SKU and Code both come from the part number.
                orderItem.SKU = orderItem.Code;
                orderItem.Name = item.Name;
                orderItem.Quantity = item.QtySold;
                orderItem.UnitPrice = item.UnitPrice.Value;

                decimal lbs = item.Weight.Major;
                decimal oz = item.Weight.Minor;
                // Weight is pounds plus ounces over 16, computed in decimal and then converted to
                // double, so 2 lb 8 oz gives 2.5.
                orderItem.Weight = Convert.ToDouble(lbs + oz / 16m);

                LoadItemAttributes(orderItem, item);
            }
        }

        /// <summary>
        /// Loads the attributes for a given order item.
        /// </summary>
        /// <param name="orderItem">The order item.</param>
        /// <param name="item">The item.</param>
        private void LoadItemAttributes(OrderItemEntity orderItem, LineItemType item)
        {
                // Selected variations come first, then questions; a null list contributes nothing.
                // Questions whose title contains "required to document numbers" are dropped, and
                // only the first question with each title is kept. An answer is the selected items
                // joined with ", ", or that fixed text when none is selected. Every pair becomes
                // an attribute priced at zero.
                foreach (KeyValuePair<string, string> pair in GetSelectedVariations(item.SelectedVariationList).Concat(GetQuestions(item.QuestionList)))
                {
                    OrderItemAttributeEntity orderItemAttribute = CreateItemAttribute(orderItem);

                    orderItemAttribute.Name = pair.Key;
                    orderItemAttribute.Description = pair.Value;
                    orderItemAttribute.UnitPrice = 0;
                }
        }

        /// <summary>
        /// Get the list of selected variations the line item
        /// </summary>
        private static Dictionary<string, string> GetSelectedVariations(IEnumerable<SelectedVariationType> selectedVariationList) =>
            selectedVariationList?.ToDictionary(x => x.Group, x => x.Option) ?? new Dictionary<string, string>();

        /// <summary>
        /// Get the list of Questions in the line item
        /// </summary>
        private static Dictionary<string, string> GetQuestions(IEnumerable<QuestionType> questionTypes) =>
            questionTypes?.Where(x => !ShouldBeRemoved(x))
                .Distinct(new KeyEqualityComparer<QuestionType, string>(x => x.Title))
                .ToDictionary(x => x.Title, QuestionToAnswerValue) ?? new Dictionary<string, string>();

        /// <summary>
        /// Should the given question be removed
        /// </summary>
        private static bool ShouldBeRemoved(QuestionType question) =>
            question.Title.ToUpperInvariant().Contains("required to document numbers".ToUpperInvariant());

        /// <summary>
        /// Convert the provided question to an answer value for the purposes of database storage
        /// </summary>
        private static string QuestionToAnswerValue(QuestionType question) =>
            question.Items.Select(ToBooleanAnswer)
                .Where(x => x.Value)
                .Select(x => x.Answer)
                .DefaultIfEmpty()
                .Aggregate((x, y) => x + ", " + y) ?? "required to document numbers";

        /// <summary>
        /// Convert an answer item to a boolean answer, treating text answers as selected
        /// </summary>
        private static BooleanAnswerType ToBooleanAnswer(object item)
        {
            // A boolean answer is used as is. A text answer counts as selected, with its text as
            // the answer. Any other item counts as unselected and is left out of the joined
            // answer.
            BooleanAnswerType booleanAnswer = item as BooleanAnswerType;
            if (booleanAnswer != null)
            {
                return booleanAnswer;
            }

            TextAnswerType textAnswer = item as TextAnswerType;
            if (textAnswer == null)
            {
                return new BooleanAnswerType { Value = false };
            }

            return new BooleanAnswerType { Answer = textAnswer.Value, Value = true };
        }

        /// <summary>
        /// Load the notes and question answers of the given order as notes
        /// </summary>
        private async Task LoadNotes(NetworkSolutionsOrderEntity order, OrderType source)
        {
            // The order's own notes become one public note dated at the order date.
            await AddNoteAsync(order, source.Notes, order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);

            // Order-level questions go through the same filtering, title de-duplication and answer
            // joining as item questions. Each becomes an internal note with the title and the
            // answer on separate lines.
            foreach (KeyValuePair<string, string> question in GetQuestions(source.QuestionList))
            {
                await AddNoteAsync(order, question.Key + Environment.NewLine + question.Value, order.OrderDate, NoteVisibility.Internal, false).ConfigureAwait(false);
            }
        }
    }
}
