using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Something that has a unique identifier
    /// </summary>
    [Component]
    public interface IIdentifiable
    {
        /// <summary>
        /// The identifier
        /// </summary>
        Guid Identifier { get; }
    }
}
