using System.Data.Common;
using System.Linq;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Tells the refresh controller whether the database changed since its last check, by the database's timestamp
    /// (read with the program's own timestamp query, as FilterHelper.CheckForChanges reads it)
    /// </summary>
    public class TableChangeMonitor
    {
        private byte[] lastTimestamp;

        /// <summary>
        /// Forget the last timestamp: the next check reports changes
        /// </summary>
        public void Reset()
        {
            lastTimestamp = null;
        }

        /// <summary>
        /// Whether the database timestamp moved since the last check (always true for the first check)
        /// </summary>
        public bool CheckForChanges()
        {
            byte[] timestamp;

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                timestamp = (byte[]) DbCommandHelper.ExecuteScalar(con, StringDecoder.Decode("ᒼᒮᒵᒮᒬᒽᒉᒩᒩᒭᒫᒽᒼ"));
            }

            bool changed = lastTimestamp == null || !timestamp.SequenceEqual(lastTimestamp);
            lastTimestamp = timestamp;

            return changed;
        }
    }
}
