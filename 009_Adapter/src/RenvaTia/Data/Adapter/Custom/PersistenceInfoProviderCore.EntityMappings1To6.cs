/*
 * Registers, with the LLBLGen Pro persistence info provider base, how six entities map onto
 * database tables and columns. Each InitEntityMappingsN method sets a local key, registers one
 * element with AddElementMapping, and then adds that element's field mappings with field indexes
 * running from 0 upward. The last argument of AddElementMapping equals the number of field
 * mappings that follow it in every method here. Every name argument, and the two identity sequence
 * names, come from ThreeDCartOrderCollection.b called with an empty string and that key, so no
 * table or column name is written out in this code.
 */
namespace RenvaTia.Data.Adapter.Custom {
    
    
    /// <summary>
    /// Sets up the mapping of entity fields to database columns
    /// </summary>
    internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase {
        /// <summary>
        /// Registers a seven-field element: field 0 is a long identity column, fields 1 to 5
        /// alternate between int and Guid columns, and field 6 is the only nullable column in the
        /// file.
        /// </summary>
        private void InitEntityMappings1() {
            // The key is passed, with an empty string, to each b call below, so all names this
            // method registers come from the same key.
            int key = 2;
            // The trailing 7 is the field count and matches the field mappings below, indexes 0 to
            // 6; adding or removing a field means changing this count and keeping the indexes
            // contiguous.
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 7);
            // The arguments after the three names are, in order: nullable flag, database type
            // code, maximum length, scale, precision, identity flag, sequence name, type converter
            // (null everywhere here), .NET type and field index. Here the identity flag is true
            // and the sequence name also comes from b, while non-identity fields pass false and an
            // empty string.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), true, RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), null, typeof(long), 0);
            // Every int field in the file uses type code 8 with precision 10 and a length of 0.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 8, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 1);
            // Every Guid field in the file uses type code 14 with length, scale and precision all
            // 0.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 14, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.Guid), 2);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 8, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 3);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 14, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.Guid), 4);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 8, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 5);
            // The nullable flag is true, the length is int.MaxValue and the type code is 25, a
            // combination no other field in the file uses.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), true, 25, int.MaxValue, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 6);
        }
        
        /// <summary>
        /// Registers a six-field element with two long columns, of which only field 0 is an
        /// identity, plus a Guid, a bool and two int columns.
        /// </summary>
        private void InitEntityMappings2() {
            // Key 12 is also used by InitEntityMappings5.
            int key = 12;
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 6);
            // Like field 0 of InitEntityMappings1, this is a long identity column with precision
            // 19 whose sequence name comes from b.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), true, RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), null, typeof(long), 0);
            // Same type settings as field 0, but the identity flag is false and the sequence name
            // is empty, so only field 0 is treated as an identity in this element.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 1);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 14, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(System.Guid), 2);
            // The only bool field in the file, using type code 2 with no length or precision.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 2, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 3);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 8, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 4);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 8, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 5);
        }
        
        /// <summary>
        /// Registers a two-field element: a long column and a string column limited to 50.
        /// </summary>
        private void InitEntityMappings3() {
            int key = 4;
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 2);
            // From here to the end of the file no field is an identity, so every sequence name
            // argument is an empty string.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 0);
            // Type code 12 with a maximum length of 50; scale and precision stay 0 for string
            // fields.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
        }
        
        /// <summary>
        /// Registers a six-field element, with key 0, made of a long column followed by five string
        /// columns that each have a maximum length of 255.
        /// </summary>
        private void InitEntityMappings4() {
            int key = 0;
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 6);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 0);
            // Fields 1 to 5 are identical apart from their names and indexes: type code 12, length
            // 255, not nullable.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 3);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 4);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 5);
        }
        
        /// <summary>
        /// Registers a three-field element: a long column and two string columns.
        /// </summary>
        private void InitEntityMappings5() {
            int key = 12;
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 3);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 0);
            // These strings use type code 22 rather than the 12 used by the other string fields,
            // with the same .NET type string and length 255; changing the code changes the column
            // type the mapping declares, not the .NET type.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 22, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 22, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
        }
        
        /// <summary>
        /// Registers a four-field element: a long column and three string columns with maximum
        /// lengths of 50, 20 and 50.
        /// </summary>
        private void InitEntityMappings6() {
            int key = 13;
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 4);
            // Field 0 follows the pattern of every element from InitEntityMappings3 onward: a
            // non-identity long column with precision 19.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 0, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 0);
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 1);
            // The length of 20 is the shortest string limit in the file.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 20, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 2);
            // This is the last field; its index 3 plus one gives the count of 4 passed to
            // AddElementMapping above.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, 12, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 3);
        }
    }
}
