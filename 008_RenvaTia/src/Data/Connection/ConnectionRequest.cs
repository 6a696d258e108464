using System;
using System.Threading;
using log4net;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Tracks the connection request that is active for the current flow
    /// </summary>
    public sealed class ConnectionRequest : IDisposable
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ConnectionRequest));
        static AsyncLocal<ConnectionRequest> current = new AsyncLocal<ConnectionRequest>();

        readonly int scopeId;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionRequest(int scopeId)
        {
            if (current.Value != null)
            {
                throw new InvalidOperationException("A connection request is already active.");
            }

            log.InfoFormat("Starting connection request {0}", scopeId);

            this.scopeId = scopeId;
            current.Value = this;
        }

        /// <summary>
        /// Id of the scope that made the request
        /// </summary>
        public int ScopeId
        {
            get
            {
                return scopeId;
            }
        }

        /// <summary>
        /// Get the connection request that is active for the current flow, if any
        /// </summary>
        public static ConnectionRequest GetCurrent()
        {
            return current.Value;
        }

        /// <summary>
        /// End the connection request
        /// </summary>
        public void Dispose()
        {
            current.Value = null;

            log.InfoFormat("Connection request ended");
        }
    }
}
