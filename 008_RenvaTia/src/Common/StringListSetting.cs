using System.Collections.Generic;
using Selteza.Shared.Collections;

namespace RenvaTia.Common
{
    /// <summary>
    /// A flag together with a read-only list of strings
    /// </summary>
    public class StringListSetting : IStringListFilter
    {
        readonly bool isEnabled;
        readonly IEnumerable<string> items;

        /// <summary>
        /// Constructor
        /// </summary>
        public StringListSetting(bool isEnabled, IEnumerable<string> items)
        {
            // Set items
            this.isEnabled = isEnabled;
            this.items = items.ToReadOnlyList();
        }

        /// <summary>
        /// Is the flag set?
        /// </summary>
        public bool IsEnabled => isEnabled;

        /// <summary>
        /// Is the flag not set
        /// </summary>
        public bool IsDisabled => !IsEnabled;

        /// <summary>
        /// The items of the list
        /// </summary>
        public IEnumerable<string> Items => items;

        bool IStringListFilter.IsSupported() => IsDisabled;

        bool IStringListFilter.IsEnabled() => IsEnabled;

        IEnumerable<string> IStringListFilter.GetSupportedNames() => Items;
    }
}
