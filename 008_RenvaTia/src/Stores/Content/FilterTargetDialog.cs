using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Filters;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Search for an entity of a filter target and pick it (the customer search of the order editing forms)
    /// </summary>
    public class FilterTargetDialog : CustomerSelectionForm
    {
        /// <summary>
        /// Constructor: the customer search is the one target searched this way
        /// </summary>
        public FilterTargetDialog(FilterTarget target)
        {
            if (target != FilterTarget.Customers)
            {
                throw new ArgumentOutOfRangeException(nameof(target), "Only customers can be searched here.");
            }
        }

        /// <summary>
        /// The list of the results
        /// </summary>
        public FilterTargetDialog ResultGrid => this;

        /// <summary>
        /// How many results are selected
        /// </summary>
        public int SelectedCount => customerList.SelectedItems.Count;

        /// <summary>
        /// The keys of the selected results
        /// </summary>
        public IEnumerable<long> SelectedKeys => customerList.SelectedItems.Cast<ListViewItem>().Select(item => (long) item.Tag).ToList();
    }
}
