using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Data;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Creates scopes for a given connection
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class TimedScopeFactory : ISqlSession
    {
        /// <summary>
        /// Create a scope for the given connection
        /// </summary>
        public IDisposable CreateScope(long connectionID, string connectionString)
        {
            // Each call returns a new DatabaseIdentity, so the caller owns that instance and must
            // dispose it to end the scope.
            return new DatabaseIdentity(connectionID, connectionString);
        }
    }
}
