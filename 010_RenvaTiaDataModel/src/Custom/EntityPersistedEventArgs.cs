using System;

namespace RenvaTia.Data.Model.Custom
{
    /// <summary>
    /// Data of the event raised after an entity's row was inserted, updated or deleted
    /// </summary>
    public class EntityPersistedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityPersistedEventArgs(EntityPersistedAction action)
        {
            Action = action;
        }

        /// <summary>
        /// The kind of change that was persisted
        /// </summary>
        public EntityPersistedAction Action { get; }
    }
}
