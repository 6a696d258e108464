/*
 * Registers the table and column mappings for five entities with the LLBLGen Pro persistence-info
 * base class, using one private method per entity. Each method sets a local key once and passes it
 * to every NullEntity.GetString call that supplies the name arguments. It then declares the entity
 * with AddElementMapping and its field count, and adds one AddElementFieldMapping per field in
 * index order starting at 0. The field count always equals the number of field mappings that
 * follow, and each field's .NET type, length and identity flag are given as literals.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// PersistenceInfoProvider for the database.
    /// </summary>
    internal partial class b : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Maps five fields: a long identity at index 0, a byte array whose length is int.MaxValue,
        /// a byte array of length 32, a bool, and a string of length 30. The key value 2 is reused
        /// for every name lookup in this method.
        /// </summary>
        private void InitBinaryValueEntityMappings()
        {
            int key = 2;
            // The first four arguments are the element name and the catalog, schema and table
            // names. The 5 matches the five field mappings below, at indexes 0 through 4.
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), ((int) (5)), ((int)
                (0)));
            // Index 0 is the only field here with the identity flag set (the true after the byte
            // pair). It is also the only one whose sequence-name argument is a GetString lookup
            // rather than a literal, and its .NET type is long.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", key), null
                , typeof(long), 0);
            // The two byte[] fields differ in length: int.MaxValue here and 32 at index 2.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), int.MaxValue, ((byte)(0)), ((byte)(0)), false
                , "", null, typeof(byte[]), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 32, ((byte)(0)), ((byte)(0)), false, "",
                null, typeof(byte[]), 2);
            // The bool field at index 3 passes zero for its length, as do the numeric and date
            // fields throughout this class.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(bool), 3);
            // The last field, a string capped at 30, takes index 4, which keeps the indexes
            // contiguous from 0 up to one less than the count given above.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 30, ((byte)(0)), ((byte)(0)), false, "",
                null, typeof(string), 4);
        }
        
        /// <summary>
        /// Maps four fields with key 4: a long identity at index 0, then an int, a DateTime and
        /// another int, all with the nullable flag false.
        /// </summary>
        private void InitCounterHistoryEntityMappings()
        {
            int key = 4;
            // The 4 here equals the four field mappings below, at indexes 0 to 3.
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), ((int) (4)), ((int)
                (0)));
            // This is the same identity long at index 0 as in the binary-value mapping, with its
            // own sequence-name lookup made under key 4.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", key), null
                , typeof(long), 0);
            // Int fields pass 10 as their first byte, while long fields pass 19; the int at index
            // 3 repeats these arguments.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 1);
            // The DateTime field at index 2 sits between the two int fields and, like them, passes
            // false for the nullable flag.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 3);
        }
        
        /// <summary>
        /// Maps six fields with key 2, the same key as the binary-value mapping: a long identity,
        /// two DateTime fields at indexes 1 and 2, then three long fields at indexes 3 to 5.
        /// </summary>
        private void InitDateRangeEntityMappings()
        {
            int key = 2;
            // Declares six fields, matching the six AddElementFieldMapping calls at indexes 0
            // through 5.
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), ((int) (6)), ((int)
                (0)));
            // The identity long at index 0 takes a sequence-name lookup under key 2.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), true
                , Custom.EntityClasses.NullEntity.GetString("", key), null
                , typeof(long), 0);
            // Indexes 1 and 2 are DateTime fields with zero length and zero bytes, like the date
            // field in the counter-history mapping.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(System.DateTime), 2);
            // Indexes 3, 4 and 5 are longs with the identity flag false, so only index 0 carries
            // that flag in this element.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 5);
        }
        
        /// <summary>
        /// Maps six fields with key 13. Unlike the three methods above, its index-0 long has the
        /// identity flag false and an empty sequence name.
        /// </summary>
        private void InitPricedEntityMappings()
        {
            int key = 13;
            // Six fields are declared, matching indexes 0 to 5 below.
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), ((int) (6)), ((int)
                (0)));
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 0);
            // Indexes 1 and 2 are both strings with length 30.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 30, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 30, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 3);
            // The decimal field at index 4 is the only one here that passes 4 as its second byte.
            // The ManualValue mapping uses the same byte pair for its decimals.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 4);
            // A bool closes the element at index 5, the last index that the field count of 6
            // allows.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(bool), 5);
        }
        
        /// <summary>
        /// Maps six fields with key 1: a non-identity long, an int, a string of length 300, two
        /// decimals, and a string of length 20.
        /// </summary>
        private void InitManualValueEntityMappings()
        {
            int key = 1;
            // Six fields are declared here, at indexes 0 through 5 below.
            base.AddElementMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), ((int) (6)), ((int)
                (0)));
            // Index 0 is a long with the identity flag false and an empty sequence name, matching
            // the first field of the priced mapping.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(0)), false, "", null
                , typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(10)), ((byte)(0)), false, "", null
                , typeof(int), 1);
            // The length 300 on this string is the longest text length in this file; the other
            // strings here use 30 or 20.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 300, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 2);
            // Indexes 3 and 4 are both decimals and pass the same length and byte pair.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 0, ((byte)(19)), ((byte)(4)), false, "", null
                , typeof(decimal), 4);
            // The final string, at index 5, takes length 20.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), Custom.EntityClasses.NullEntity
                .GetString("", key), false, Custom.EntityClasses.NullEntity
                .GetString("", key), 20, ((byte)(0)), ((byte)(0)), false, "", null
                , typeof(string), 5);
        }
    }
}
