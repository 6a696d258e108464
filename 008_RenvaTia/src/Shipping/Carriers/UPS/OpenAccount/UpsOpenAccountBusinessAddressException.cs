using System;
using System.Runtime.Serialization;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;
using Selteza.Shared;

namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// Class representing an exception thrown when creating a UPS account has failed
    /// because the supplied business address didn't match what UPS thinks is a valid address.
    /// </summary>
    [Serializable]
    public class UpsOpenAccountBusinessAddressException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOpenAccountBusinessAddressException(AddressKeyCandidateType suggestedAddress) :
            this(suggestedAddress, string.Empty, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOpenAccountBusinessAddressException(AddressKeyCandidateType suggestedAddress, string message) :
            this(suggestedAddress, message, null)
        { }

        /// <summary>
        /// More specific constructor.
        /// </summary>
        public UpsOpenAccountBusinessAddressException(AddressKeyCandidateType suggestedAddress, string message, Exception innerException) :
            base(message, innerException)
        {
            SuggestedAddress = suggestedAddress;
        }

        /// <summary>
        /// Special constructor for deserialization.  This is why the class is marked serializable.
        /// </summary>
        protected UpsOpenAccountBusinessAddressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Address UPS suggested as an alternative to what was supplied
        /// </summary>
        public AddressKeyCandidateType SuggestedAddress { get; private set; }
    }
}
