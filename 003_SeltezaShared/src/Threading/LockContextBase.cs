using System.Collections.Generic;

namespace Selteza.Shared.Threading
{
    /// <summary>
    /// The progress of a long operation that a caller hands to the work it starts (the work reports through it)
    /// </summary>
    public interface LockContextBase
    {
    }

    /// <summary>
    /// A set of progress items, one per step of an operation
    /// </summary>
    public interface ILockManager
    {
        /// <summary>
        /// The items, in the order of the steps
        /// </summary>
        IList<ILockHandle> GetItems();
    }

    /// <summary>
    /// Counts the units of work done towards a progress item's total
    /// </summary>
    public interface ILockCounter
    {
    }
}
