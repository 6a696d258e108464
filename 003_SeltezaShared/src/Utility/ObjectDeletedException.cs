using System;
using System.Runtime.Serialization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Exception for when we attempt to edit an object that has been deleted
    /// </summary>
    public class ObjectDeletedException : Exception
    {
        public ObjectDeletedException()
        {
        }

        public ObjectDeletedException(string message) : base(message)
        {
        }

        public ObjectDeletedException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ObjectDeletedException(
        SerializationInfo info,
        StreamingContext context) : base(info, context)
        { }
    }
}
