using System;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The Endicia label server refused a label because the account's postage balance does not cover it
    /// </summary>
    [Serializable]
    public class EndiciaInsufficientFundsException : EndiciaException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaInsufficientFundsException(IEndiciaAccountEntity account, int status, string message)
            : base(message)
        {
            Account = account;
            Status = status;
        }

        /// <summary>
        /// The account whose postage ran short
        /// </summary>
        public IEndiciaAccountEntity Account { get; }

        /// <summary>
        /// The status code the label server answered with
        /// </summary>
        public int Status { get; }
    }
}
