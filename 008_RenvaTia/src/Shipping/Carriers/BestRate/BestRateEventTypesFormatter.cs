/*
 * Builds a comma-separated text from the descriptions of each flag set in a BestRateEventTypes
 * value. If no flag other than None is set, it returns the description of None instead. The value
 * is captured at construction and read on every ToString call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Class to format best rate event types as text
    /// </summary>
    public class BestRateEventTypesFormatter
    {
        private readonly BestRateEventTypes bestRateEventTypes;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bestRateEventTypes"></param>
        public BestRateEventTypesFormatter(BestRateEventTypes bestRateEventTypes)
        {
            this.bestRateEventTypes = bestRateEventTypes;
        }

        /// <summary>
        /// Get the joined descriptions of all the events that are set
        /// </summary>
        public override string ToString()
        {
            List<string> descriptionList = new List<string>();

            // None is left out because HasFlag with a zero value is always true, so its
            // description would be added to every list.
            var bestrateEvents = (from object value in Enum.GetValues(typeof(BestRateEventTypes))
                    where (BestRateEventTypes) value != BestRateEventTypes.None
                    select (BestRateEventTypes) value)
                .ToList();

            foreach (BestRateEventTypes value in bestrateEvents)
            {
                if (bestRateEventTypes.HasFlag(value))
                {
                    descriptionList.Add(EnumDescriptions.GetDescription(value));
                }
            }

            // This branch runs only when the value is None.
            if (!descriptionList.Any())
            {
                return EnumDescriptions.GetDescription(BestRateEventTypes.None);
            }

            // With two flags set, the result is their two descriptions in enum order, joined by ",
            // ".
            return string.Join(", ", descriptionList);
        }
    }
}
