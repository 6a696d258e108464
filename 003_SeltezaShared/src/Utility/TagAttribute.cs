using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Gives an enum value a longer text that goes with the value
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TagAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TagAttribute(string value)
        {
            Tag = value;
        }

        /// <summary>
        /// The text that goes with the value
        /// </summary>
        public string Tag { get; }
    }
}
