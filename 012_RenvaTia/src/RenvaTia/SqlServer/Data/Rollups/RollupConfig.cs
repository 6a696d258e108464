/*
 * Holds the settings of one rollup (its name, table, column names, calculation policy and enabled
 * flag) behind get/set method pairs that store and return each value as given, with no checks or
 * copies.
 */
using System.Collections.Generic;

namespace RenvaTia.SqlServer.Data.Rollups
{
    /// <summary>
    /// Model for our rollup process
    /// </summary>
    public class RollupConfig
    {
        private string rollupName;
        /// <summary>
        /// Kept as the same list object that was passed in, so later edits to that list, or to the
        /// one GetColumnNames returns, change this config.
        /// </summary>
        private List<string> columnNames;
        private string tableName;
        private RollupCalculation policy;
        private bool enabled;

        public RollupConfig()
        {
            // New configs start disabled, and every other field keeps its default until its setter
            // runs.
            SetEnabled(false);
        }

        public string GetRollupName()
        {
            return rollupName;
        }

        public void SetRollupName(string value)
        {
            rollupName = value;
        }

        public List<string> GetColumnNames()
        {
            return columnNames;
        }

        public void SetColumnNames(List<string> value)
        {
            columnNames = value;
        }

        public string GetTableName()
        {
            return tableName;
        }

        public void SetTableName(string value)
        {
            tableName = value;
        }

        public RollupCalculation GetPolicy()
        {
            return policy;
        }

        public void SetPolicy(RollupCalculation value)
        {
            policy = value;
        }

        public bool GetEnabled()
        {
            return enabled;
        }

        public void SetEnabled(bool value)
        {
            enabled = value;
        }
    }
}
