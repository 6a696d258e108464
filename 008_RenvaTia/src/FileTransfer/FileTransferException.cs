using System;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Exception thrown when there is an error in a file transfer  functionality
    /// </summary>
    public class FileTransferException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FileTransferException()
            : base()
        {
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FileTransferException(string message)
            : base(message)
        {
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FileTransferException(string message, Exception innerException)
            : base(message, innerException)
        {
            
        }
    }
}
