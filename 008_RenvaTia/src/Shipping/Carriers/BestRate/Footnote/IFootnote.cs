using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Represents data neccessary to build a best rate footnote
    /// </summary>
    public interface IFootnote
    {
        /// <summary>
        /// The broker exceptions related to a particular rate
        /// </summary>
        IEnumerable<BrokerException> BrokerExceptions { get; set; }

        /// <summary>
        /// The severity level of any error
        /// </summary>
        FootnoteSeverity SeverityLevel { get; set; }
    }
}
