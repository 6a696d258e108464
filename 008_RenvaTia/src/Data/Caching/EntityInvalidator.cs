using System;
using System.Runtime.Caching;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Tells the cached entities of one entity type that they are no longer valid
    /// </summary>
    public sealed class EntityInvalidator
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityInvalidator(EntityType entityType)
        {
            EntityType = entityType;
        }

        /// <summary>
        /// The entity type this invalidator is for
        /// </summary>
        public EntityType EntityType { get; }

        /// <summary>
        /// Raised when the entities of the type are invalidated
        /// </summary>
        public event EventHandler Invalidated;

        /// <summary>
        /// Invalidate every cached entity of the type
        /// </summary>
        public void Invalidate() => Invalidated?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Cache change monitor that removes its cache item when its invalidator fires
    /// </summary>
    public sealed class InvalidationMonitor : ChangeMonitor
    {
        readonly EntityInvalidator invalidator;
        readonly string uniqueId = Guid.NewGuid().ToString();

        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidationMonitor(EntityInvalidator invalidator)
        {
            this.invalidator = invalidator;
            invalidator.Invalidated += OnInvalidated;
            InitializationComplete();
        }

        /// <summary>
        /// Unique id of the monitor
        /// </summary>
        public override string UniqueId => uniqueId;

        void OnInvalidated(object sender, EventArgs e) => OnChanged(null);

        /// <summary>
        /// Stop listening to the invalidator
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                invalidator.Invalidated -= OnInvalidated;
            }
        }
    }
}
