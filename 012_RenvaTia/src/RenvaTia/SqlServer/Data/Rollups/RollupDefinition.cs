/*
 * Holds the settings of one rollup: its name, column names, target table, calculation scope and an
 * enabled flag.
 */
using System.Collections.Generic;

namespace RenvaTia.SqlServer.Data.Rollups
{
    /// <summary>
    /// Definition for a rollup operation
    /// </summary>
    public class RollupDefinition
    {
        public string RollupName { get; set; }

        public List<string> ColumnNames { get; set; }

        public string TargetTable { get; set; }

        public RollupCalculation Scope { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>.ctor</summary>
        public RollupDefinition()
        {
            // New definitions start disabled until IsEnabled is set.
            IsEnabled = false;
        }
    }
}
