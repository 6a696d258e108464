/*
 * Registers with the LLBLGen persistence info provider how one entity with seventeen fields maps
 * onto a database table: one element mapping, then one field mapping per field. Every entity,
 * field, column, database type and sequence name is the result of a NullEntity.b call with the
 * same two arguments. Field mappings are keyed by the index in their last argument.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        private void InitEntityMappingSet()
        {
            // num is the second argument of every b call in this method.
            int num = 9;
            // Declares the element with a field count of 17 and index 0. The count must match the
            // seventeen field mappings below, whose last argument runs from 0 through 16 with no
            // gaps or repeats.
            this.AddElementMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), 17, 0);
            // Field 0 is a non-nullable long and the only field with the identity flag set. It is
            // also the only one given a sequence name from b, so its value comes from the database
            // on insert.
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), false, NullEntity.b("", num), 0, (byte)19, (byte)0, true, NullEntity.b("", num), null, typeof(long), 0);
            // String columns carry their maximum length in the sixth argument, 50 here; fields 9
            // and 11 use 20 and 2 instead.
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 1);
            // Field 2 is a non-nullable byte array with int.MaxValue as its length, so this
            // mapping puts no practical limit on its size.
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), false, NullEntity.b("", num), int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(byte[]), 2);
            // Fields 3, 4 and 10 are doubles with length 0 and the byte value 38; fields 3 and 4
            // reject nulls, while field 10 allows them.
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), false, NullEntity.b("", num), 0, (byte)38, (byte)0, false, "", null, typeof(double), 3);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), false, NullEntity.b("", num), 0, (byte)38, (byte)0, false, "", null, typeof(double), 4);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 5);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 6);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 7);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 8);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 20, (byte)0, (byte)0, false, "", null, typeof(string), 9);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 0, (byte)38, (byte)0, false, "", null, typeof(double), 10);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 2, (byte)0, (byte)0, false, "", null, typeof(string), 11);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 12);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 13);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 14);
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 50, (byte)0, (byte)0, false, "", null, typeof(string), 15);
            // Field 16 uses the key's long type and byte value 19, but it is nullable and not an
            // identity, so its value comes from the entity rather than the database.
            this.AddElementFieldMapping(NullEntity.b("", num), NullEntity.b("", num), NullEntity.b("", num), true, NullEntity.b("", num), 0, (byte)19, (byte)0, false, "", null, typeof(long), 16);
        }
    }
}
