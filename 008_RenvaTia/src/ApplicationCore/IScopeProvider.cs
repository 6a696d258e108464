using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Provides disposable scopes
    /// </summary>
    [Component]
    public interface IScopeProvider
    {
        /// <summary>
        /// Get a scope for the given request.  The scope ends when it is disposed
        /// </summary>
        IDisposable CreateScope(IGridWindow request);
    }
}
