using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Represents an exception that comes from attempting to insert or update where the foreign key value violates
    /// a reference constraint.
    /// </summary>
    public class SqlForeignKeyException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SqlForeignKeyException()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlForeignKeyException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlForeignKeyException(string message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
