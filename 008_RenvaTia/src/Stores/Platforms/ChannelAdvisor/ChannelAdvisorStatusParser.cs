/*
 * Converts ChannelAdvisor status strings into payment, checkout and shipping enums. Values it does
 * not recognize are logged as warnings and mapped to Unknown instead of throwing. It also provides
 * small helpers: a check on whether two order identifiers both mention "ca", clearing of one exact
 * source-order value, and country code to name conversion with one code mapped to empty. The
 * methods are independent and share only the logger.
 */
using Selteza.Shared.Enums;
using System;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;
using Selteza.Shared.Business.Geography;
using log4net;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Helper class for ChannelAdvisor operations
    /// </summary>
    public static class ChannelAdvisorStatusParser
    {
        /// <summary>
        /// Used only for warnings about status strings that no case matches.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(ChannelAdvisorStatusParser));

        /// <summary>
        /// Translate a ChannelAdvisor payment status to its enum code
        /// </summary>
        public static ChannelAdvisorPaymentStatus ParsePaymentStatus(string paymentStatus)
        {
            // Matching is exact and case-sensitive. "cleared", an empty string or null all fall to
            // the default branch.
            switch (paymentStatus)
            {
                case "NoChange":
                    return ChannelAdvisorPaymentStatus.NoChange;
                case "NotSubmitted":
                    return ChannelAdvisorPaymentStatus.NotSubmitted;
                case "Cleared":
                    return ChannelAdvisorPaymentStatus.Cleared;
                case "Submitted":
                    return ChannelAdvisorPaymentStatus.Submitted;
                case "Failed":
                    return ChannelAdvisorPaymentStatus.Failed;
                case "Deposited":
                    return ChannelAdvisorPaymentStatus.Deposited;
                default:
                    // Callers receive Unknown rather than an exception, so an unexpected value
                    // from ChannelAdvisor does not stop processing but must be handled downstream.
                    log.Warn($"Unknown payment status received from ChannelAdvisor: {paymentStatus}");
                    return ChannelAdvisorPaymentStatus.Unknown;
            }

        }

        /// <summary>
        /// Translate a ChannelAdvisor checkout status to its enum code
        /// </summary>
        public static ChannelAdvisorCheckoutStatus ParseCheckoutStatus(string checkoutStatus)
        {
            // The same rule applies here: "Completed" maps to Completed, while "completed" maps to
            // Unknown with a logged warning.
            switch (checkoutStatus)
            {
                case "NoChange":
                    return ChannelAdvisorCheckoutStatus.NoChange;
                case "Cancelled":
                    return ChannelAdvisorCheckoutStatus.Cancelled;
                case "Completed":
                    return ChannelAdvisorCheckoutStatus.Completed;
                case "CompletedOffline":
                    return ChannelAdvisorCheckoutStatus.CompletedOffline;
                case "NotVisited":
                    return ChannelAdvisorCheckoutStatus.NotVisited;
                case "OnHold":
                    return ChannelAdvisorCheckoutStatus.OnHold;
                case "Visited":
                    return ChannelAdvisorCheckoutStatus.Visited;
                default:
                    log.Warn($"Unknown checkout status received from ChannelAdvisor: {checkoutStatus}");
                    return ChannelAdvisorCheckoutStatus.Unknown;
            }
        }

        /// <summary>
        /// Translate a ChannelAdvisor shipping status to its enum code
        /// </summary>
        public static ChannelAdvisorShippingStatus ParseShippingStatus(string shippingStatus)
        {
            // Any spelling not listed, including null, lands in the default branch and yields
            // Unknown.
            switch (shippingStatus)
            {
                case "NoChange":
                    return ChannelAdvisorShippingStatus.NoChange;
                case "Shipped":
                    return ChannelAdvisorShippingStatus.Shipped;
                case "Unshipped":
                    return ChannelAdvisorShippingStatus.Unshipped;
                case "PartiallyShipped":
                    return ChannelAdvisorShippingStatus.PartiallyShipped;
                case "PendingShipment":
                    return ChannelAdvisorShippingStatus.PendingShipment;
                default:
                    log.Warn($"Unknown shipping status received from ChannelAdvisor: {shippingStatus}");
                    return ChannelAdvisorShippingStatus.Unknown;
            }
        }

        /// <summary>
        /// Deterimine how closely the given orders match
        /// </summary>
        public static MatchResult GetTextMatchResult(string sourceOrderId, string orderNumber)
        {
            // Null or empty on either side gives Unknown before any text test is made, so Unknown
            // is never mixed up with Mismatch.
            if (string.IsNullOrEmpty(sourceOrderId) || string.IsNullOrEmpty(orderNumber))
            {
                return MatchResult.Unknown;
            }

            // Although the constant is lowercase, the search below ignores case, so "CA" and "Ca"
            // also count.
            const string caLowercase = "ca";

            // Only the presence of "ca" somewhere in each string matters, not whether the two
            // strings agree. "CA-100" with "ca-200" gives Exact, while "100" with "CA-100" gives
            // Mismatch.
            if (sourceOrderId.IndexOf(caLowercase, StringComparison.OrdinalIgnoreCase) < 0 ||
                orderNumber.IndexOf(caLowercase, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return MatchResult.Mismatch;
            }

            return MatchResult.Exact;
        }

        /// <summary>
        /// If the value is ca, then empty it as ca is the default value we will use that is not helpful for ChannelAdvisor.
        /// </summary>
        public static string NullIfPlaceholder(string sourceOrderId)
        {
            const string defaultSourceOrderIdValue = "CA";

            // The ordinal comparison is case-sensitive, so only exactly "CA" becomes empty. "ca"
            // and "CA1" come back unchanged, and null comes back as null because it never compares
            // equal.
            if (string.CompareOrdinal(sourceOrderId, defaultSourceOrderIdValue) == 0)
            {
                return string.Empty;
            }

            return sourceOrderId;
        }

        /// <summary>
        /// Converts a country code to a country name, or returns an empty string for the value that has no name
        /// </summary>
        public static string NormalizeOrEmpty(string countryCode)
        {
            // Exactly one literal code is turned into an empty string. Every other value,
            // including null, goes to CountryCatalog.GetCountryName unchanged.
            if (countryCode == "UNREADABLE_COUNTRY_CODE")
            {
                return string.Empty;
            }

            return CountryCatalog.GetCountryName(countryCode);
        }

    }
}
