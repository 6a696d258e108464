using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Exception type that may be thrown during a dowload
    /// </summary>
    public class DownloadException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadException()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadException(string message, Exception ex)
            : base(message, ex)
        {

        }
    }
}
