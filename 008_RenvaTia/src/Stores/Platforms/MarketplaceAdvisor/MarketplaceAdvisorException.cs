using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Exception that indicates a problem with talking to MarketPlaceAdvisor
    /// </summary>
    [Serializable]
    class MarketplaceAdvisorException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MarketplaceAdvisorException()
        {
        }

        /// <summary>
        /// Constructor that takes an error message
        /// </summary>
        public MarketplaceAdvisorException(string message)
            : this(message, null)
        {
        }

        /// <summary>
        /// Constructor that takes an error message and inner exception
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public MarketplaceAdvisorException(string message, Exception innerException) :
            base(CleanErrorMessage(message), innerException)
        {
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public MarketplaceAdvisorException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// MarketplaceAdvisor error messages have a trailing series of spaces and dashes.  So, we need to trim off the spaces and here those dashes
        /// </summary>
        private static string CleanErrorMessage(string message)
        {
            int originalLength;

            // Trim off trailing spaces and dashes
            do
            {
                originalLength = message.Length;
                message = Regex.Replace(message, @"\s*\-*\s*$", "");
            }
            while (originalLength != message.Length);

            // MarketPlaceAdvisor also puts some weird % and :p nasties in their messages. If we sense some in the
            // message, just toss.
            int weirdnessAt = message.IndexOf("%");
            if (weirdnessAt != -1)
            {
                message = message.Substring(0, weirdnessAt);
            }

            message = message.Trim();

            return message;
        }
    }
}
