using System;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// Exception thrown for problems with a person's address
    /// </summary>
    public class PersonException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PersonException(string message) : base(message)
        {
        }
    }
}
