using System.Collections.Generic;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Provides the payment history for payment details
    /// </summary>
    public interface IPaymentHistoryProvider
    {
        /// <summary>
        /// Gets the payments for the given payment details
        /// </summary>
        IEnumerable<ValidationMessage> GetPayments(PaymentDetails2 payment);
    }
}
