#region using

using System;
using System.Runtime.Serialization;

#endregion

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Class represents exceptions related to the <see cref="OdbcRegistryBase"/> service.
    /// </summary>
    [Serializable]
    public class OdbcManagerException : Exception
    {
        #region Construction
        /// <summary>
        /// Constructor.
        /// </summary>
        public OdbcManagerException()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">User readable exception message.</param>
        public OdbcManagerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">User readable exception message.</param>
        /// <param name="innerException">A reference to the exception causing the failure.</param>
        public OdbcManagerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">A reference to the <see cref="SerializationInfo"/>.</param>
        /// <param name="context">A reference to the <see cref="StreamingContext"/>.</param>
        protected OdbcManagerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
