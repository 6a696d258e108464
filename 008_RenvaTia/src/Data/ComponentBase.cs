namespace RenvaTia.Data
{
    /// <summary>
    /// Interface responsible for deleting entities
    /// </summary>
    public interface ComponentBase
    {
        /// <summary>
        /// Delete the entity with the given id
        /// </summary>
        void DeleteEntity(long entityId);
    }
}
