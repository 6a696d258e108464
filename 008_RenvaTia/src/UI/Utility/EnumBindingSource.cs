using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RenvaTia.Filters;
using Selteza.Shared.Utility;

namespace RenvaTia.UI.Utility
{
    /// <summary>
    /// Binding source over a list of enum values, marking which of them are defined
    /// </summary>
    class EnumBindingSource : BindingSource
    {
        /// <summary>
        /// Create an instance for the provided enums
        /// </summary>
        public static EnumBindingSource CreateForEnum<T>(List<System.Collections.Generic.KeyValuePair<string, T>> valuesWithNone) where T: struct
        {
            return new EnumBindingSource(Create<T>(valuesWithNone));
        }

        /// <summary>
        /// Private constructor
        /// </summary>
        private EnumBindingSource(object value) : base(value, "")
        {
            Filter = "";
            Sort = "PassesFilter desc";
        }

        /// <summary>
        /// Build the data source for the adapter
        /// </summary>
        static object Create<T>(object valuesWithNone) where T: struct
        {
            // Create the datatable
            DataTable table = new DataTable();
            table.Columns.Add("description", typeof(string));
            table.Columns.Add("value", typeof(object));
            table.Columns.Add("passes-filter", typeof(bool));
            table.Columns.Add("sort-index", typeof(int));

            int index = 0;

            if (valuesWithNone is IList<System.Collections.Generic.KeyValuePair<string, T>> keyValueWithNone)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, T> item in keyValueWithNone)
                {
                    table.Rows.Add(new object[] { item.Key, item.Value, EnumDescriptions.IsDefined((Enum)(object)item.Value), index++ });
                }
            }

            return table;
        }

        /// <summary>
        /// Find the specifed relation
        /// </summary>
        public override int Find(PropertyDescriptor prop, object key)
        {
            int found = base.Find(prop, key);
            if (found < 0 && EnumDescriptions.IsDefined((Enum)key))
            {
                Filter = "[value-id] = " + ((int) key).ToString();
                found = base.Find(prop, key);
            }

            return found;
        }

        /// <summary>
        /// Clear the filter
        /// </summary>
        public void ClearFilter()
        {
            Filter = "";
        }
    }
}
