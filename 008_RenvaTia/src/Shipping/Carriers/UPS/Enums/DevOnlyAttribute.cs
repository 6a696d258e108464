using System;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Marks an enum value offered only in development, never taken as a default
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DevOnlyAttribute : Attribute
    {
    }
}
