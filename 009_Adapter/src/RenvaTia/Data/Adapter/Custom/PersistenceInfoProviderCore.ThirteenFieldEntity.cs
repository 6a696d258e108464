/*
 * Registers with the LLBLGen persistence base class how one entity's 13 fields map to SQL Server
 * columns: eight bit columns read as bool, three int, one timestamp read as byte[] and one
 * nvarchar read as string.
 */
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
    /// <summary>
    /// Provides the persistence mappings between entity fields and database table columns.
    /// </summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Registers the mappings of one entity with 13 fields.
        /// </summary>
        private void InitMappings10()
        {
            // The field count 13 must match the field mappings below, whose final index argument
            // runs 0 to 12 without gaps.
            base.AddElementMapping("", "", "", "", 13);
            // Arguments run: column not nullable, database type, length, scale, precision, not an
            // identity field, no sequence, no type converter, .NET type and field index.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 0);
            // A timestamp column maps to a byte array rather than a date.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(byte[]), 1);
            // Int columns carry precision 10, the digit count of a 32-bit int.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 3);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 4);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 5);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 6);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 7);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 8);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 9);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 10);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 11);
            // The length is int.MaxValue rather than a fixed limit.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, int.MaxValue, 0, 0, false, "", null, typeof(string), 12);
        }
    }
}
