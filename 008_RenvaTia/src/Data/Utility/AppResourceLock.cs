namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// The database lock of one object for one kind of work (an action queue's run, a store's deletion, an audit's
    /// processing): the lock named by the kind followed by the object's ID. Throws SqlAppResourceLockException when another
    /// holds it.
    /// </summary>
    public class AppResourceLock : DatabaseLock
    {
        /// <summary>
        /// Take the lock of the given object for the given kind of work
        /// </summary>
        public AppResourceLock(long objectID, string kind) : base(kind + objectID)
        {
        }
    }
}
