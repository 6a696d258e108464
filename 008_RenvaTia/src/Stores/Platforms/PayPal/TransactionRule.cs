using System;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// How a transaction rule compares its text with a PayPal transaction type
    /// </summary>
    public enum ApiRuleSources
    {
        /// <summary>
        /// The type is the text
        /// </summary>
        ExactMatch,

        /// <summary>
        /// The type holds the text
        /// </summary>
        Contains
    }

    /// <summary>
    /// A PayPal transaction type the client leaves out of its searches (refunds, holds ...); PayPal's types are
    /// compared without regard to case
    /// </summary>
    public class TransactionRule
    {
        readonly string text;
        readonly ApiRuleSources source;

        /// <summary>
        /// Constructor
        /// </summary>
        public TransactionRule(string text, ApiRuleSources source)
        {
            this.text = text;
            this.source = source;
        }

        /// <summary>
        /// Does the transaction type match the rule
        /// </summary>
        public bool IsMatch(string transactionType)
        {
            if (transactionType == null)
            {
                return false;
            }

            return source == ApiRuleSources.ExactMatch ?
                string.Equals(transactionType.Trim(), text, StringComparison.OrdinalIgnoreCase) :
                transactionType.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
