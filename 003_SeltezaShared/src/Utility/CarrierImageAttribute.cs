using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Gives an enum value the name of the carrier whose image is shown for the value
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class CarrierImageAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierImageAttribute(string value)
        {
            CarrierName = value;
        }

        /// <summary>
        /// The name of the carrier
        /// </summary>
        public string CarrierName { get; }
    }
}
