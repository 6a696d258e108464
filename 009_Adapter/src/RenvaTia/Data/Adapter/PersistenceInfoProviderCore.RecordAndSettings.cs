/*
 * Registers with the LLBLGen persistence base the SQL Server column mappings of two entities, one
 * of 24 fields and one of 5. Each method first declares the element with its field count, then
 * adds one field mapping per index in order, so the count must match the last argument of the
 * field calls. Each field call passes nullability, the SqlDbType cast to int, length, scale,
 * precision, an identity flag, a sequence name, a null type converter, the .NET type and the field
 * index.
 */
namespace RenvaTia.Data.Adapter {
    using System;
    using System.Data;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {

        /// <summary>Inits the mappings of the entity with twenty-four fields and an identity key</summary>
        private void InitRecordEntityMappings() {
            // The count of 24 covers the field indexes 0 through 23 added below.
            base.AddElementMapping("", "", "", "", 24);
            // Field 0 is the only field flagged as identity here: a non-nullable BigInt mapped to
            // long, with precision 19, the digit count of a 64-bit integer.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", null, typeof(long), 0);
            // Timestamp columns map to byte[] and carry no length, scale or precision, so those
            // arguments stay zero.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(byte[]), 1);
            // For NVarChar columns the sixth argument is the maximum length in characters, here
            // 50, while scale and precision stay zero.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 2);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 3);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(string), 4);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 5);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 6);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 7);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 8);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 9);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 10);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 11);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 12);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 13);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(string), 14);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 15);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 25, 0, 0, false, "", null, typeof(string), 16);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(string), 17);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 18);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(string), 19);
            // Int columns take precision 10, the digit count of a 32-bit integer, and map to int.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 20);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 21);
            // DateTime passes zero length, scale and precision.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(DateTime), 22);
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 23);
        }

        /// <summary>Inits the mappings of the entity with five fields</summary>
        private void InitSettingsEntityMappings() {
            // Five fields, indexes 0 through 4.
            base.AddElementMapping("", "", "", "", 5);
            // Field 0 is non-nullable and, unlike the key of the mapping above, not flagged as
            // identity.
            base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
            // Fields 1 through 4 pass true for nullability, so only field 0 in this mapping is
            // required.
            base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
            base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 2);
            base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 3);
            base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 4);
        }
    }
}
