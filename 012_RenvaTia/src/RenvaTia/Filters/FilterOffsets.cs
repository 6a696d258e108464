using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Filters
{
    public static class FilterOffsets
    {
        // Maps FilterTarget's to their entity type ids
        private static readonly Dictionary<FilterTarget, long> filterTargetEntityIds = new Dictionary<FilterTarget, long>();

        // Maps FilterTarget's to their content count entity type ids
        private static readonly Dictionary<FilterTarget, long> filterTargetCountEntityIds = new Dictionary<FilterTarget, long>();

        /// <summary>
        /// Static constructor
        /// </summary>
        static FilterOffsets()
        {
            filterTargetEntityIds[FilterTarget.Orders] = -26;
            filterTargetEntityIds[FilterTarget.Customers] = -28;

            filterTargetCountEntityIds[FilterTarget.Orders] = -13;
            filterTargetCountEntityIds[FilterTarget.Customers] = -23;
        }

        /// <summary>
        /// Determine if the specified filter target exists in FilterTarget
        /// </summary>
        public static bool IsPrimaryTarget(FilterTarget target)
        {
            return filterTargetEntityIds.Keys.Any(t => t == target);
        }

        /// <summary>
        /// Gets the entity id for the given Filter Target
        /// </summary>
        public static long GetPrimaryOffset(FilterTarget target)
        {
            long entityTypeValue;
            if (filterTargetEntityIds.TryGetValue(target, out entityTypeValue))
            {
                return entityTypeValue;
            }

            throw new System.InvalidOperationException($"Unhandled FilterTarget '{target}'");
        }

        /// <summary>
        /// Determine if the specified entity type value exists in FilterTarget
        /// </summary>
        public static bool HasPrimaryOffset(long entityTypeValue)
        {
            return filterTargetEntityIds.Values.Any(t => t == entityTypeValue);
        }

        /// <summary>
        /// Gets the entity id for the given Filter Target for count results
        /// </summary>
        public static long GetSecondaryOffset(FilterTarget target)
        {
            long entityCountTypeValue;
            if (filterTargetCountEntityIds.TryGetValue(target, out entityCountTypeValue))
            {
                return entityCountTypeValue;
            }

            throw new System.InvalidOperationException("Unhandled FilterTarget");
        }

        /// <summary>
        /// Determine if the specified entity type value for a count exists in FilterTarget
        /// </summary>
        public static bool HasSecondaryOffset(long entityCountTypeValue)
        {
            return filterTargetCountEntityIds.Values.Any(t => t == entityCountTypeValue);
        }
    }
}
