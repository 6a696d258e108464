using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Holds named values that are combined into a key
    /// </summary>
    public class HashedItem
    {
        private readonly Dictionary<string, string> packaging;
        private double quantity;

        /// <summary>
        /// Constructor
        /// </summary>
        public HashedItem()
        {
            packaging = new Dictionary<string, string>();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public HashedItem(HashedItem packagingData) : this()
        {
            foreach (var data in packagingData.packaging)
            {
                packaging[data.Key] = data.Value;
            }
            Quantity = packagingData.Quantity;
        }

        /// <summary>
        /// Contains the data that determines when the suggestion knowledge base entry applies
        /// </summary>
        public string KeyValue => string.Join("",
                packaging.Select(x => $"{x.Key}:{x.Value}"));

        /// <summary>
        /// Tracks the item's quantity
        /// </summary>
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// Track a new descriptor
        /// </summary>
        public void SetValue(string key, string value)
        {
            packaging[key] = value;
        }

        /// <summary>
        /// Has any data been tracked?
        /// </summary>
        public bool HasValues() =>
            packaging.Any(x => !string.IsNullOrWhiteSpace(x.Value));
    }
}
