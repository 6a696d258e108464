using System;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Base class for all Magento exceptions
    /// </summary>
    public class MagentoException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoException(string message) : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoException(string message, Exception ex) : base(message, ex)
        { }

        /// <summary>
        /// Magento exceptions can wrap any other exception. Sometimes this isby choice, sometimes it is unavoidable, such as when
        /// the exception is originating from a webservice.
        /// </summary>
        public MagentoException(Exception ex) : base(ex.Message, ex)
        { }
    }
}
