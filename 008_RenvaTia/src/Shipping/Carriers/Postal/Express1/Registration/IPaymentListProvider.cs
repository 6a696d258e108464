using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Provides lists of payments for an Express1 account
    /// </summary>
    public interface IPaymentListProvider
    {
        /// <summary>
        /// Gets the pending payments
        /// </summary>
        List<ValidationMessage> GetPendingPayments(Express1AccountCredentials credentials);

        /// <summary>
        /// Gets the completed payments
        /// </summary>
        List<ValidationMessage> GetCompletedPayments(Express1AccountCredentials credentials);

        /// <summary>
        /// Gets the failed payments
        /// </summary>
        List<ValidationMessage> GetFailedPayments(Express1AccountCredentials credentials);
    }
}
