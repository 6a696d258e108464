/*
 * Builds a WinForms binding source over a DataTable of description/value pairs, where values from
 * the passing list are flagged as passing and every other value from the full list is flagged as
 * not passing. CreateExcept fills the table through Create, then the constructor shows only
 * passing rows, ordered by description. Find falls back to changing the filter when a value is not
 * among the visible rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.UI.Utility
{
    class ExceptBindingSource : BindingSource
    {
        /// <summary>
        /// Create an instance for the provided enums
        /// </summary>
        public static ExceptBindingSource CreateExcept<T>(List<System.Collections.Generic.KeyValuePair<string, T>> passingValue, List<System.Collections.Generic.KeyValuePair<string, T>> allValues) where T: struct
        {
            return new ExceptBindingSource(Create(passingValue, allValues));
        }

        /// <summary>
        /// Private constructor
        /// </summary>
        private ExceptBindingSource(object value) : base(value, "")
        {
            // Only rows built from the passing list are visible at first, so the failing rows stay
            // hidden until Find changes the filter.
            this.Filter = "passes-filter = true";
            // Rows are ordered alphabetically by description; the sort-index column does not set
            // the displayed order.
            this.Sort = "description";
        }

        /// <summary>
        /// Build the data source for the adapter
        /// </summary>
        static object Create<T>(List<System.Collections.Generic.KeyValuePair<string, T>> passingValues, List<System.Collections.Generic.KeyValuePair<string, T>> allValues) where T : struct
        {
            // Create the datatable
            DataTable table = new DataTable();
            table.Columns.Add("description", typeof(string));
            table.Columns.Add("value", typeof(object));
            table.Columns.Add("passes-filter", typeof(bool));
            table.Columns.Add("sort-index", typeof(int));

            // Add all those we can display
            int index = 0;
            // Passing rows take sort indexes 0 to n-1 in list order, and the failing rows continue
            // the count from n.
            foreach (System.Collections.Generic.KeyValuePair<string, T> passing in passingValues)
            {
                table.Rows.Add(new object[] { passing.Key, passing.Value, true, index++ });
            }

            // Add all those we can't display
            foreach (var notpassing in allValues.Except(passingValues))
            {
                table.Rows.Add(new object[] { notpassing.Key, notpassing.Value, false, index++ });
            }

            return table;
        }


        /// <summary>
        /// Find the specifed relation
        /// </summary>
        public override int Find(PropertyDescriptor prop, object key)
        {
            int found = base.Find(prop, key);
            // On a miss the filter is replaced rather than extended, so the rows visible to bound
            // controls change as a side effect of this lookup.
            if (found < 0)
            {
                Filter = "[value-id] = " + ((int) key).ToString();
                found = base.Find(prop, key);
            }

            return found;
        }
    }
}
