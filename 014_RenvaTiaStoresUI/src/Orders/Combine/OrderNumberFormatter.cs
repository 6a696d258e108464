using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Stores.UI.Orders.Combine
{
    /// <summary>
    /// Provides a label and a list of order numbers for display
    /// </summary>
    public class OrderNumberFormatter
    {
        private readonly string label;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderNumberFormatter()
        {
            // For XAML designer preview
            OrderNumbers = Enumerable.Range(72278, 3).Select(x => $"{x}").ToList();
            label = "Search";
        }

        /// <summary>
        /// Label text to display
        /// </summary>
        public string Label => label;

        /// <summary>
        /// Order numbers to display in the list
        /// </summary>
        public IEnumerable<string> OrderNumbers { get; }
    }
}
