using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Selteza.Shared;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Ebay.Enums;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Static class members for eBay
    /// </summary>
    public static class EbayLookups
    {
        // Lookup of eBay text values.  Key is the eBay value, Value is its clean representation
        static Dictionary<string, string> countries = new Dictionary<string, string>();

        // Regex to match characters that get stripped from text not found in the lookup
        static Regex badCharsRegex = new Regex(ResourceLookup.CreateTimeout("", 6), RegexOptions.Compiled);

        static readonly string Symbol = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Static constructor
        /// </summary>
        [ActionTiming]
        static EbayLookups()
        {
            countries.Add("AL", "");
            countries.Add("AU", "");
            countries.Add("AT", "AUSTRIA");
            countries.Add("BE", "BELGIUM");
            countries.Add("BG", "BULGARIA");
            countries.Add("BR", "BRAZIL");
            countries.Add("CA", "CANADA");
            countries.Add("CN", "CHINA");
            countries.Add("HR", "CROATIA");
            countries.Add("CY", "CYPRUS");
            countries.Add("CZ", "CZECH REPUBLIC");
            countries.Add("DK", "DENMARK");
            countries.Add("EE", "ESTONIA");
            countries.Add("FI", "FINLAND");
            countries.Add("FR", "FRANCE");
            countries.Add("DE", "GERMANY");
            countries.Add("GR", "GREECE");
            countries.Add("HK", "HONG KONG");
            countries.Add("HU", "HUNGARY");
            countries.Add("IS", "ICELAND");
            countries.Add("IN", "INDIA");
            countries.Add("IE", "IRELAND");
            countries.Add("IT", "ITALY");
            countries.Add("JP", "JAPAN");
            countries.Add("LV", "LATVIA");
            countries.Add("LI", "LIECHTENSTEIN");
            countries.Add("LT", "LITHUANIA");
            countries.Add("LU", "LUXEMBOURG");
            countries.Add("MZ", "MOZAMBIQUE");
            countries.Add("MY", "MALAYSIA");
            countries.Add("MT", "MALTA"); countries.Add("MX", "MEXICO");
            countries.Add("NL", "NETHERLANDS");
            countries.Add("NO", "NORWAY");
            countries.Add("PH", "PHILIPPINES");
            countries.Add("PL", "POLAND");
            countries.Add("PT", "PORTUGAL");
            countries.Add("ES", "SPAIN");
            countries.Add("RO", "ROMANIA");
            countries.Add("SG", "SINGAPORE");
            countries.Add("SK", "SLOVAKIA");
            countries.Add("SI", "SLOVENIA");
            countries.Add("ZA", "SOUTH AFRICA");
            countries.Add("KR", "SOUTH KOREA");
        }

        /// <summary> 
        /// Gets the developer key
        /// </summary>
        public static string ReadProtectedValue => PasswordEncryptor.Decrypt("QCCBIQZvmgjB+pSziFUdiYJUvBkfhNWxm6rqECmWji/i1eq8hvLOZ9QUZv42LqtOh1iuz/3RlR3RB30YS3hUzZ==",
            Symbol);

        /// <summary> 
        /// Gets the developer key that gets appended to the operation name ie. UpdateItemDeveloperKey
        /// </summary>
        public static string ReadProtectedLabel => PasswordEncryptor.Decrypt("QCCBVWBewsiR+nTkhCFszMHAzOkztHNnp9mtPXtEbp/q1sf9fvYIS0KXMh79ZzwZ1y6j6ji4c6i/n5yGFsShWa==",
            Symbol);

        /// <summary>
        /// Certificate Id
        /// </summary>
        public static string ReadProtectedString => PasswordEncryptor.Decrypt("iVi0zzWmDpe4FaQFnNPbyK1JT7/VHWhUtOaqqxiGR9cXPJQ0hAgQD8JN5SZl8W2N",
            Symbol);

        /// <summary>
        /// Gets the entries of the lookup dictionary
        /// </summary>
        public static List<KeyValuePair<string, string>> GetLookupEntries => countries.ToList();

        /// <summary>
        /// Gets the payment method enum value for the given item
        /// </summary>
        public static PaymentMethod2 ResolvePaymentMethod(EbayOrderItemEntity order)
        {
            BuyerPaymentMethodCodeType method = (BuyerPaymentMethodCodeType) order.PaymentMethod;
            CompleteStatusCodeType status = (CompleteStatusCodeType) order.CompleteStatus;

            return MapPaymentMethod(method, status);
        }

        /// <summary>
        /// Gets the payment method enum value for the given method and status
        /// </summary>
        public static PaymentMethod2 MapPaymentMethod(BuyerPaymentMethodCodeType method, CompleteStatusCodeType status)
        {
            // If the buyer indicates directly to us that Paypal was the payment method, always report it as Paypal, regardless of the order status
            if (method == BuyerPaymentMethodCodeType.PayPal)
            {
                return PaymentMethod2.PayPal;
            }

            // If the checkout process hasn't been completed, report no payment method
            if (status == CompleteStatusCodeType.Incomplete)
            {
                return PaymentMethod2.None;
            }

            switch (method)
            {
                case BuyerPaymentMethodCodeType.MOCC: return PaymentMethod2.MoneyOrderCashiersCheck;
                case BuyerPaymentMethodCodeType.PersonalCheck: return PaymentMethod2.PersonalCheck;
                case BuyerPaymentMethodCodeType.COD: return PaymentMethod2.COD;
                case BuyerPaymentMethodCodeType.Other: return PaymentMethod2.Other;
                case BuyerPaymentMethodCodeType.PayPal: return PaymentMethod2.PayPal;
                case BuyerPaymentMethodCodeType.None: return PaymentMethod2.NotSpecified;
                case BuyerPaymentMethodCodeType.MoneyXferAccepted: return PaymentMethod2.MoneyTransfer;
                case BuyerPaymentMethodCodeType.CashOnPickup: return PaymentMethod2.CashOnPickup;
                case BuyerPaymentMethodCodeType.VisaMC: return PaymentMethod2.VisaMastercard;
                case BuyerPaymentMethodCodeType.AmEx: return PaymentMethod2.AmericanExpress;
                case BuyerPaymentMethodCodeType.Discover: return PaymentMethod2.DiscoverCard;
                case BuyerPaymentMethodCodeType.PaymentSeeDescription: return PaymentMethod2.SeeDescription;
                case BuyerPaymentMethodCodeType.CCAccepted: return PaymentMethod2.CreditCard;
                case BuyerPaymentMethodCodeType.OtherOnlinePayments: return PaymentMethod2.OnlinePayment;
                default:
                    return PaymentMethod2.Unknown;
            }
        }

        /// <summary>
        /// Gets the payment status enum value for the given item
        /// </summary>
        public static CheckoutStatus ResolvePaymentStatus(EbayOrderItemEntity order)
        {
            CompleteStatusCodeType completeStatus = (CompleteStatusCodeType) order.CompleteStatus;
            PaymentStatusCodeType paymentStatus = (PaymentStatusCodeType) order.PaymentStatus;

            // Payment failed
            if (paymentStatus == PaymentStatusCodeType.BuyerECheckBounced ||
                paymentStatus == PaymentStatusCodeType.BuyerCreditCardFailed ||
                paymentStatus == PaymentStatusCodeType.BuyerFailedPaymentReportedBySeller)
            {
                return CheckoutStatus.Failed;
            }

            // PayPal payment in progress
            if (paymentStatus == PaymentStatusCodeType.PayPalPaymentInProcess)
            {
                return CheckoutStatus.PayPalProcessing;
            }

            // Buyer told us directly that they paid
            if (order.MyEbayPaid)
            {
                return CheckoutStatus.Paid;
            }

            // Payment in progress, or checkout pending
            if (paymentStatus == PaymentStatusCodeType.PaymentInProcess || completeStatus == CompleteStatusCodeType.Pending)
            {
                return CheckoutStatus.PaymentPending;
            }

            // We got no positive indication of payment
            return CheckoutStatus.NotCompleted;
        }

        /// <summary>
        /// Indicates if the order is completed
        /// </summary>
        public static bool IsOrderCheckedOut(EbayOrderItemEntity order)
        {
            // If it is a manaully created order, or we know the checkout is complete for a marketplace order, return that its completed.
            if (order.Order.IsManual || order.EffectiveCheckoutStatus == (int) CheckoutStatus.Paid)
            {
                return true;
            }
            
            return false;
        }

        /// <remarks>
        /// Indicates if the paid status is one that represents a paid status.
        /// </remarks>
        public static bool IsPaidStatusComplete(PaidStatusCodeType value)
        {
            switch (value)
            {
                case PaidStatusCodeType.PaidWithPayPal:
                case PaidStatusCodeType.MarkedAsPaid:
                case PaidStatusCodeType.PaidWithEscrow:
                case PaidStatusCodeType.PaidWithPaisaPay:
                case PaidStatusCodeType.PaidWithPaisaPayEscrow:
                case PaidStatusCodeType.PaidCOD:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets a string form of the given enum
        /// </summary>
        public static string GetCommentTypeText(CommentTypeCodeType type)
        {
            if (type == CommentTypeCodeType.Positive)
            {
                return ResourceLookup.CreateTimeout("", 12);
            }
            else if (type == CommentTypeCodeType.Negative)
            {
                return ResourceLookup.CreateTimeout("", 12);
            }
            else if (type == CommentTypeCodeType.Neutral)
            {
                return ResourceLookup.CreateTimeout("", 12);
            }
            else if (type == CommentTypeCodeType.Withdrawn)
            {
                return ResourceLookup.CreateTimeout("", 12);
            }
            else
            {
                return ResourceLookup.CreateTimeout("", 12);
            }
        }

        /// <summary>
        /// Replaces a string with its clean representation if it exists in the lookup dictionary, otherwise strips the matched characters.
        /// </summary>
        public static string TranslateEbayText(string orderNumber)
        {
            const int Replacement = 0;

            if (string.IsNullOrEmpty(orderNumber))
            {
                return "";
            }
            else
            {
                string cleaned = "";
                if (countries.TryGetValue(orderNumber, out cleaned))
                {
                    return cleaned;
                }
                else
                {
                    return badCharsRegex.Replace(orderNumber, ResourceLookup.CreateTimeout("", Replacement));
                }
            }
        }

        /// <summary>
        /// Gets a string representation of the address status
        /// </summary>
        public static string GetAddressStatusText(AddressStatusCodeType addressStatus)
        {
            switch (addressStatus)
            {
                case AddressStatusCodeType.None: return "";
                case AddressStatusCodeType.Confirmed: return ResourceLookup.CreateTimeout("", 14);
                case AddressStatusCodeType.Unconfirmed: return ResourceLookup.CreateTimeout("", 14);
                default: return ResourceLookup.CreateTimeout("", 14);
            }
        }

        /// <summary>
        /// Gets the corresponding ebay question type code from a renvatia question type.
        /// </summary>
        public static QuestionTypeCodeType ToQuestionTypeCode(ConfigurationSource type)
        {
            switch (type)
            {
                case ConfigurationSource.Custom: return QuestionTypeCodeType.CustomCode;
                case ConfigurationSource.ConfiguredInMyEbay: return QuestionTypeCodeType.CustomizedSubject;
                case ConfigurationSource.General: return QuestionTypeCodeType.General;
                case ConfigurationSource.ShippingMultipleItems: return QuestionTypeCodeType.MultipleItemShipping;
                case ConfigurationSource.Payment: return QuestionTypeCodeType.Payment;
                case ConfigurationSource.Shipping: return QuestionTypeCodeType.Shipping;
                default: return QuestionTypeCodeType.None;
            }
        }

        /// <summary>
        /// Gets the corresponding feedback rating for the given ebay comment type code.
        /// </summary>
        public static FeedbackRating ToCommentCategory(CommentTypeCodeType commentType)
        {
            switch (commentType)
            {
                case CommentTypeCodeType.Positive: return FeedbackRating.Positive;
                case CommentTypeCodeType.Negative: return FeedbackRating.Negative;
                case CommentTypeCodeType.Neutral: return FeedbackRating.Neutral;
                case CommentTypeCodeType.Withdrawn: return FeedbackRating.WithdrawnByBuyer;
                case CommentTypeCodeType.IndependentlyWithdrawn: return FeedbackRating.WithdrawnBySeller;
                case CommentTypeCodeType.CustomCode: return FeedbackRating.Custom;

                default:
                    throw new InvalidOperationException("Unhandled comment type." + commentType);
            }
        }

        /// <summary>
        /// Gets the order status description for the given code.
        /// </summary>
        public static string GetOrderStatusText(OrderStatusCodeType code)
        {
            switch (code)
            {
                case OrderStatusCodeType.Active: return ResourceLookup.CreateTimeout("", 3);
                case OrderStatusCodeType.Cancelled: return ResourceLookup.CreateTimeout("", 3);
                case OrderStatusCodeType.Completed: return ResourceLookup.CreateTimeout("", 3);
                case OrderStatusCodeType.Inactive: return ResourceLookup.CreateTimeout("", 3);
                case OrderStatusCodeType.Shipped: return ResourceLookup.CreateTimeout("", 3);
                case OrderStatusCodeType.CancelPending: return ResourceLookup.CreateTimeout("", 3);
                default: return ResourceLookup.CreateTimeout("", 3);
            }
        }
    }
}
