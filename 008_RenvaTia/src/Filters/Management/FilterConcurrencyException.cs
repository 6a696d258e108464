using System;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Exception class for concurrency problems when saving a filter layout
    /// </summary>
    internal class FilterConcurrencyException : FilterException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterConcurrencyException"/> class.
        /// </summary>
        public FilterConcurrencyException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterConcurrencyException"/> class with a specified error message.
        /// </summary>
        public FilterConcurrencyException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterConcurrencyException"/> class.
        /// </summary>
        public FilterConcurrencyException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
