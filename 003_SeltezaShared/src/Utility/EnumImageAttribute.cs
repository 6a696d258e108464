using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Gives an enum value the name of the image resource shown beside it
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumImageAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EnumImageAttribute(string imageName)
        {
            ImageName = imageName;
        }

        /// <summary>
        /// The name of the image resource
        /// </summary>
        public string ImageName { get; }
    }
}
