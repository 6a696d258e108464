using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Queue that processes items.
    /// </summary>
    public interface IWorkQueue<T>
    {
        /// <summary>
        /// Gets a value indicating whether the queue is busy.
        /// </summary>
        bool IsBusy();

        /// <summary>
        /// Sets a value indicating whether the queue is busy.
        /// </summary>
        void SetBusy(bool busy);
        
        /// <summary>
        /// Execute the given process for each value
        /// </summary>
        /// <param name="process">The process to execute.</param>
        /// <param name="values"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<JobEventArgs<T>> ProcessItemsAsync(ItemCallback<T> process, IEnumerable<T> values, object key);

        /// <summary>
        /// Adds a handler for when the busy state changes.
        /// </summary>
        void AddBusyChangedHandler(EventHandler handler);

        /// <summary>
        /// Removes a handler for when the busy state changes.
        /// </summary>
        void RemoveBusyChangedHandler(EventHandler handler);

        /// <summary>
        /// Adds a handler for when work completes.
        /// </summary>
        void AddCompletedHandler(EventHandler handler);

        /// <summary>
        /// Removes a handler for when work completes.
        /// </summary>
        void RemoveCompletedHandler(EventHandler handler);
    }
}
