using System.Data;
using System.Data.Common;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Calls of the database's action procedures (ValidateGridLayouts, ValidateFilterLayouts: 012's PurgeProcedures) on an adapter's connection
    /// </summary>
    public static class ActionProcedures
    {
        /// <summary>
        /// Validates the saved grid layouts
        /// </summary>
        public static int ValidateGridLayouts(DataConnection2 adapter) => Call(adapter, "ValidateGridLayouts");

        /// <summary>
        /// Validates the filter layout structures
        /// </summary>
        public static int ValidateFilterLayouts(DataConnection2 adapter) => Call(adapter, "ValidateFilterLayouts");

        /// <summary>
        /// Runs the procedure on the adapter's connection (and so in its transaction, if one is in progress)
        /// </summary>
        private static int Call(DataConnection2 adapter, string procedure)
        {
            adapter.OpenConnection();

            try
            {
                using (DbCommand cmd = adapter.GetActiveConnection().CreateCommand())
                {
                    cmd.CommandText = procedure;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = adapter.CommandTimeOut;

                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (!adapter.KeepConnectionOpen)
                {
                    adapter.CloseConnection();
                }
            }
        }
    }
}
