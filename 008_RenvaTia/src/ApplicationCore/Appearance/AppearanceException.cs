using System;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// The appearance (window layout) profile could not be read, applied or reset
    /// </summary>
    [Serializable]
    public class AppearanceException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceException(string message, Exception inner) : base(message, inner)
        { }
    }
}
