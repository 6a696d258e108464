using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Gives an enum value the name of the image resource shown for the value
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ResourceAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ResourceAttribute(string value)
        {
            ResourceName = value;
        }

        /// <summary>
        /// The name of the image resource
        /// </summary>
        public string ResourceName { get; }
    }
}
