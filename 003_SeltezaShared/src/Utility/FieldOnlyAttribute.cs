/*
 * Marker attribute that carries no data and can only be applied to fields.
 */
using System;

namespace Selteza.Shared.Utility
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FieldOnlyAttribute : Attribute
    {
        public FieldOnlyAttribute()
        {
        }
    }
}
