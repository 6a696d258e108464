/*
 * Base of the template errors, with the usual exception constructors and the serialization
 * constructor that [Serializable] needs.
 */
using System;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Raised when a template can't be loaded, processed or saved
    /// </summary>
    [Serializable]
    public class TemplateException : Exception
    {
        public TemplateException()
        {
        }

        public TemplateException(string message) : base(message)
        {
        }

        public TemplateException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data for the serializable subclasses.
        /// </summary>
        protected TemplateException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
