using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Marks an enum value that is offered only in development, never as a default
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DevOnlyAttribute : Attribute
    {
    }
}
