using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Store different rating filter settings related to best rate
    /// </summary>
    public interface IBestRateStrategy
    {
        /// <summary>
        /// Clear list of selected broker types
        /// </summary>
        void ClearExclusions();

        /// <summary>
        /// Set list of selected broker types
        /// </summary>
        void SetExcludedAccounts(IEnumerable<long> shipmentTypeIds);

        /// <summary>
        /// Return list of selected broker types
        /// </summary>
        IEnumerable<long> GetExcludedAccounts();
    }
}
