using System;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Exception indicating the database is not a valid RenvaTia database   
    /// </summary>
    public class InvalidRenvaTiaDatabaseException : Exception
    {
        /// <summary>
        /// Default
        /// </summary>
        public InvalidRenvaTiaDatabaseException()
        { }

        /// <summary>
        /// Database message
        /// </summary>
        public InvalidRenvaTiaDatabaseException(string databaseMessage) : base(databaseMessage)
        { }

        /// <summary>
        /// Provided message and inner exception
        /// </summary>
        public InvalidRenvaTiaDatabaseException(string databaseMessage, Exception innerException) : base(databaseMessage, innerException)
        { }
    }
}
