using System.Collections.Generic;

namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Sample split mapping options
    /// </summary>
    public class SplitMappingOptions
    {
        private string filterKey;
        private double limit;
        private double weight;
        private readonly IEnumerable<KeyValuePair<string, string>> replacements;

        /// <summary>
        /// Constructor
        /// </summary>
        public SplitMappingOptions()
        {
            FilterKey = "";
            SetLimit(3);
            SetWeight(1);
            replacements = new[]
            {
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", "")
            };
        }

        /// <summary>
        /// The filter key
        /// </summary>
        public string FilterKey
        {
            get
            {
                return filterKey;
            }

            set
            {
                filterKey = value;
            }
        }

        /// <summary>
        /// Get the limit
        /// </summary>
        public double GetLimit()
        {
            return limit;
        }

        /// <summary>
        /// Set the limit
        /// </summary>
        public void SetLimit(double value)
        {
            limit = value;
        }

        /// <summary>
        /// Get the weight
        /// </summary>
        public double GetWeight()
        {
            return weight;
        }

        /// <summary>
        /// Set the weight
        /// </summary>
        public void SetWeight(double value)
        {
            weight = value;
        }

        /// <summary>
        /// Get the replacement pairs
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetReplacements()
        {
            return replacements;
        }
    }
}
