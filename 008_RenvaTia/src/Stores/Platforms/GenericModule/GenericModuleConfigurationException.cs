using System;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// The store's module is not configured as the program needs it
    /// </summary>
    [Serializable]
    public class GenericModuleConfigurationException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public GenericModuleConfigurationException(string message) : base(message)
        {
        }
    }
}
