using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Handed to each item's work of a background job: collects the items that could not be processed
    /// </summary>
    public class JobContext<T>
    {
        readonly List<Result2<T>> issues = new List<Result2<T>>();

        /// <summary>
        /// The item could not be processed, optionally because of the given error
        /// </summary>
        public void AddIssue(T item, Exception exception = null)
        {
            lock (issues)
            {
                issues.Add(new Result2<T>(false, item, exception));
            }
        }

        /// <summary>
        /// The items that could not be processed so far
        /// </summary>
        public List<Result2<T>> GetIssues()
        {
            lock (issues)
            {
                return new List<Result2<T>>(issues);
            }
        }
    }
}
