using System.Collections.Generic;
using Selteza.Shared.Threading;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// The progress items of an operation of one step
    /// </summary>
    public class LockManager : ILockManager
    {
        readonly ItemEnumerable<ILockHandle> items = new ItemEnumerable<ILockHandle>();

        /// <summary>
        /// Constructor
        /// </summary>
        public LockManager(ILockHandle handle)
        {
            items.Add(handle);
        }

        /// <summary>
        /// The step's item
        /// </summary>
        public IList<ILockHandle> GetItems() => items;
    }

    /// <summary>
    /// A count of units of work towards a total, reported on a progress item
    /// </summary>
    public class CountLock : ILockCounter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CountLock(ILockHandle handle, int totalCount)
        {
            Handle = handle;
            TotalCount = totalCount;
        }

        /// <summary>
        /// The item the count is reported on
        /// </summary>
        public ILockHandle Handle { get; }

        /// <summary>
        /// The total number of units
        /// </summary>
        public int TotalCount { get; }
    }

    /// <summary>
    /// A count of units of work of a given name towards a total, reported on a progress item
    /// </summary>
    public class NamedCountLock : CountLock
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NamedCountLock(ILockHandle handle, int totalCount, string name)
            : base(handle, totalCount)
        {
            Name = name;
        }

        /// <summary>
        /// The name of the units counted
        /// </summary>
        public string Name { get; }
    }
}
