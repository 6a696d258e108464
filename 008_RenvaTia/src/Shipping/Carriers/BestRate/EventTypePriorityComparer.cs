using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Comparer to sort footnote severities by priority
    /// </summary>
    public class EventTypePriorityComparer : IComparer<FootnoteSeverity>
    {
        const int LowestPriority = 0;
        const int WarningPriority = 1;
        const int InformationPriority = 2;

        /// <summary>
        /// Compare two footnote severities by their priority.
        /// </summary>
        public int Compare(FootnoteSeverity x, FootnoteSeverity y)
        {
            int xPriority = GetPriority(x);
            int yPriority = GetPriority(y);

            if (xPriority == yPriority)
            {
                return 0;
            }

            if (xPriority > yPriority)
            {
                return 1;
            }

            return -1;
        }

        /// <summary>
        /// Gets the priority.
        /// 0 being the lowest priority.
        /// </summary>
        private static int GetPriority(FootnoteSeverity severity)
        {
            int priority = 0;

            if (severity == FootnoteSeverity.Warning)
            {
                priority = 1;
            }
            else if (severity == FootnoteSeverity.Information)
            {
                priority = 2;
            }

            return priority;
        }
    }
}
