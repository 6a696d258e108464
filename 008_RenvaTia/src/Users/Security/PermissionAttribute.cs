using System;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Attribute to apply to Permission type constants to store the level of permission
    /// the value represents.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PermissionAttribute : Attribute
    {
        // level of permission
        readonly PermissionLevel level;

        /// <summary>
        /// Constructor
        /// </summary>
        public PermissionAttribute(PermissionLevel level)
        {
            this.level = level;
        }

        /// <summary>
        /// Gets the permission level for the associated field.
        /// </summary>
        public PermissionLevel Level
        {
            get { return level; }
        }
    }
}
