using System.Reflection;
using RenvaTia.OrderLookup.FieldManager;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// A host object that can provide a <see cref="ISectionLayoutProvider"/> interface
    /// to child controls.
    /// </summary>
    [Obfuscation(ApplyToMembers = true, Exclude = true, StripAfterObfuscation = false)]
    public interface IOrderLookupFieldLayoutProviderHost
    {
        /// <summary>
        /// Gets the field layout provider the host object uses.
        /// </summary>
        ISectionLayoutProvider FieldLayoutProvider { get; }
    }
}
