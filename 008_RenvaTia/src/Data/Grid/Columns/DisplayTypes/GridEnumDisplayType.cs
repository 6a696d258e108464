using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// How an enum column sorts: by the stored value or by the shown description
    /// </summary>
    public enum EnumSortMethod
    {
        Value,
        Description
    }

    /// <summary>
    /// Display type for enum values stored as numbers, shown by their descriptions
    /// </summary>
    public class GridEnumDisplayType<T> : GridColumnDisplayType where T : struct
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridEnumDisplayType(EnumSortMethod sortMethod)
        {
            SortMethod = sortMethod;
        }

        /// <summary>
        /// How the column sorts
        /// </summary>
        public EnumSortMethod SortMethod { get; }

        /// <summary>
        /// The description of the enum value; empty for no value
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return EnumDescriptions.GetDescription((Enum) Enum.ToObject(typeof(T), value));
        }
    }
}
