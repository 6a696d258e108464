using System;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// An exception thrown while processing template tokens
    /// </summary>
    [Serializable]
    public class TemplateTokenException : TemplateException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateTokenException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateTokenException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected TemplateTokenException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
