/*
 * Translates PayPal webservice payment and address status enums into the application's own
 * PaymentStatus2 and AddressStatus values. Both methods are stateless switches that map each
 * listed value to its counterpart and fall back to None for anything unlisted.
 */
using System;
using RenvaTia.Stores.Platforms.PayPal.WebServices;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Converts the PayPal webservice enums to our own.
    /// </summary>
    public static class StatusCodeMapper
    {
        /// <summary>
        /// Convert the given payment status code to the PaymentStatus2 enum
        /// </summary>
        public static PaymentStatus2 ToPaymentStatus(PaymentStatusCodeType pSCode)
        {
            switch (pSCode)
            {
                case PaymentStatusCodeType.None: return PaymentStatus2.None;
                // The PayPal names CanceledReversal and PartiallyRefunded map to the underscored
                // names Canceled_Reversal and Partially_Refunded; every other case maps to the
                // same-named member.
                case PaymentStatusCodeType.CanceledReversal: return PaymentStatus2.Canceled_Reversal;
                case PaymentStatusCodeType.Completed: return PaymentStatus2.Completed;
                case PaymentStatusCodeType.Denied: return PaymentStatus2.Denied;
                case PaymentStatusCodeType.Expired: return PaymentStatus2.Expired;
                case PaymentStatusCodeType.Failed: return PaymentStatus2.Failed;
                case PaymentStatusCodeType.InProgress: return PaymentStatus2.InProgress;
                case PaymentStatusCodeType.PartiallyRefunded: return PaymentStatus2.Partially_Refunded;
                case PaymentStatusCodeType.Pending: return PaymentStatus2.Pending;
                case PaymentStatusCodeType.Processed: return PaymentStatus2.Processed;
                case PaymentStatusCodeType.Refunded: return PaymentStatus2.Refunded;
                case PaymentStatusCodeType.Reversed: return PaymentStatus2.Reversed;
                case PaymentStatusCodeType.Voided: return PaymentStatus2.Voided;
                // Any value not listed, such as an integer cast to the enum, yields None instead
                // of throwing, so callers cannot tell it apart from a genuine None.
                default: return PaymentStatus2.None;
            }
        }

        /// <summary>
        /// Convert from AddressStatusCodeType to AddressStatus
        /// </summary>
        public static AddressStatus ToAddressStatus(AddressStatusCodeType asCode)
        {
            switch (asCode)
            {
                case AddressStatusCodeType.None: return AddressStatus.None;
                case AddressStatusCodeType.Confirmed: return AddressStatus.Confirmed;
                case AddressStatusCodeType.Unconfirmed: return AddressStatus.Unconfirmed;
            }

            // Reached when no case above returns, giving unlisted values the same None fallback as
            // ToPaymentStatus.
            return AddressStatus.None;
        }
    }
}
