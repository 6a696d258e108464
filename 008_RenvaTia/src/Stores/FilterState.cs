using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.Definitions;
using RenvaTia.Users.Audit;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Holds a set of included and excluded filters together with a flag and a label
    /// </summary>
    public class FilterState
    {
        bool enabled = false;
        string label;

        List<FilterEntity> includedFilters;
        List<FilterEntity> excludedFilters;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterState()
        {
            SetIncludedFilters(new List<FilterEntity>());
            SetExcludedFilters(new List<FilterEntity>());
        }

        /// <summary>
        /// Gets the enabled flag
        /// </summary>
        public bool GetEnabled()
        {
            return enabled;
        }

        /// <summary>
        /// Sets the enabled flag
        /// </summary>
        public void SetEnabled(bool value)
        {
            enabled = value;
        }

        /// <summary>
        /// Gets the label
        /// </summary>
        public string GetLabel()
        {
            return label;
        }

        /// <summary>
        /// Sets the label
        /// </summary>
        public void SetLabel(string value)
        {
            label = value;
        }

        /// <summary>
        /// Gets the included filters
        /// </summary>
        public List<FilterEntity> GetIncludedFilters()
        {
            return includedFilters;
        }

        /// <summary>
        /// Sets the included filters
        /// </summary>
        private void SetIncludedFilters(List<FilterEntity> value)
        {
            includedFilters = value;
        }

        /// <summary>
        /// Gets the excluded filters
        /// </summary>
        public List<FilterEntity> GetExcludedFilters()
        {
            return excludedFilters;
        }

        /// <summary>
        /// Sets the excluded filters
        /// </summary>
        private void SetExcludedFilters(List<FilterEntity> value)
        {
            excludedFilters = value;
        }
    }
}
