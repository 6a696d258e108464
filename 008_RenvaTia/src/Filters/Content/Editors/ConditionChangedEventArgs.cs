using System;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Event data for when a condition has been replaced by another
    /// </summary>
    public class ConditionChangedEventArgs : EventArgs
    {
        private Condition oldCondition;
        private Condition newCondition;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionChangedEventArgs(Condition oldCondition, Condition newCondition)
        {
            this.oldCondition = oldCondition;
            this.newCondition = newCondition;
        }

        /// <summary>
        /// The condition that was replaced
        /// </summary>
        public Condition GetOldCondition()
        {
            return oldCondition;
        }

        /// <summary>
        /// The condition that took its place
        /// </summary>
        public Condition GetNewCondition()
        {
            return newCondition;
        }
    }
}
