using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Facade that combines a shared lock handle with the lock manager and
    /// the lock counters built on it.
    /// 
    /// This handles creating a very common pattern so that all
    /// of your services are using the same underlying handle.
    /// </summary>
    public class LockCoordinator : LockContextBase, IDisposable
    {
        private readonly ILockHandle handle;
        private readonly ILockManager manager;

        /// <summary>
        /// Constructor
        /// </summary>
        public LockCoordinator()
        {
            int maxConnections = 4;
            handle = new NamedLock(ResourceLookup.CreateThreadPoll("", maxConnections));
            manager = new LockManager(Handle);
        }

        /// <summary>
        /// The lock handle shared by all counters
        /// </summary>
        public ILockHandle Handle => handle;

        /// <summary>
        /// The lock manager built on the shared handle
        /// </summary>
        public ILockManager Manager => manager;

        /// <summary>
        /// Get an ILockCounter for tracking iterations over a collection.
        /// </summary>
        public ILockCounter CreateLockCounter(int totalCount)
        {
            return new CountLock(Handle, totalCount);
        }

        /// <summary>
        /// Create an ILockCounter based on count of collection
        /// </summary>
        public ILockCounter CreateCounterFor<T>(IEnumerable<T> collection)
        {
            return CreateLockCounter(collection.Count());
        }

        /// <summary>
        /// Get an ILockCounter for tracking iterations over a collection.
        /// </summary>
        public ILockCounter CreateNamedCounter(int totalCount, string name)
        {
            return new NamedCountLock(Handle, totalCount, name);
        }

        /// <summary>
        /// Create an ILockCounter based on count of collection
        /// </summary>
        public ILockCounter CreateNamedCounterFor<T>(IEnumerable<T> collection, string name)
        {
            return CreateNamedCounter(collection.Count(), name);
        }

        /// <summary>
        /// Dispose any resources associated with the LockCoordinator
        /// </summary>
        public void Dispose()
        {
            // If we have specific dispose needs, we would use this
        }
    }
}
