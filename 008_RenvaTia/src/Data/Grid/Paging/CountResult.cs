using System;
using System.Diagnostics;
using System.Threading;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// The count of items in a data source and whether the count is confirmed or estimated
    /// </summary>
    public class CountResult
    {
        private static AsyncLocal<Stopwatch> budgetStopwatch = new AsyncLocal<Stopwatch>();
        private static AsyncLocal<TimeSpan> budget = new AsyncLocal<TimeSpan>();

        private readonly int count;
        private readonly bool isComplete;

        /// <summary>
        /// Constructor
        /// </summary>
        public CountResult(int count, bool isComplete)
        {
            this.count = count;
            this.isComplete = isComplete;
        }

        /// <summary>
        /// The number of items
        /// </summary>
        public int Count
        {
            get
            {
                return count;
            }
        }

        /// <summary>
        /// Whether the count is confirmed
        /// </summary>
        public bool IsComplete
        {
            get
            {
                return isComplete;
            }
        }

        /// <summary>
        /// Start a time budget for the current asynchronous flow
        /// </summary>
        public static void StartBudget(TimeSpan timeBudget)
        {
            budget.Value = timeBudget;
            budgetStopwatch.Value = Stopwatch.StartNew();
        }

        /// <summary>
        /// Whether a budget has been started and not yet used up
        /// </summary>
        public static bool IsWithinBudget
        {
            get
            {
                return budgetStopwatch.Value != null && budgetStopwatch.Value.Elapsed < budget.Value;
            }
        }
    }
}
