using System;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Error ChannelAdvisor reported for a call (its message code and message)
    /// </summary>
    [Serializable]
    public class ChannelAdvisorException : Exception
    {
        /// <summary>
        /// Constructor for use with ChannelAdvisor's message code and message
        /// </summary>
        public ChannelAdvisorException(int messageCode, string message) : base(message)
        {
            MessageCode = messageCode;
        }

        /// <summary>
        /// The message code ChannelAdvisor returned
        /// </summary>
        public int MessageCode { get; }
    }
}
