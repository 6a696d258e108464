using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Tracks profile entities
    /// </summary>
    public interface IProfileEntityTracker
    {
        /// <summary>
        /// Is tracking suspended
        /// </summary>
        bool IsSuspended();

        /// <summary>
        /// Suspend or resume tracking
        /// </summary>
        void SetSuspended(bool value);

        /// <summary>
        /// Add an entity
        /// </summary>
        void AddEntity(EntityBase2 entity);

        /// <summary>
        /// Remove an entity
        /// </summary>
        void RemoveEntity(EntityBase2 entity);
    }
}
