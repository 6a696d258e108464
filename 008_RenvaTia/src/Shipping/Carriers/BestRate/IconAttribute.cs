using System;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// The name of the image resource that stands for an enum value (the art was not shipped)
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class IconAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IconAttribute(string resourceName)
        {
            ResourceName = resourceName;
        }

        /// <summary>
        /// The image resource's name
        /// </summary>
        public string ResourceName { get; }
    }
}
