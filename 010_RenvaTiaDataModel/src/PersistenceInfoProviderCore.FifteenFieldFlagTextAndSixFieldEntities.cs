/*
 * Registers with the LLBLGen Pro persistence info base class how four entities map to database
 * elements and their columns. Each private Init method first calls AddElementMapping with the
 * entity's field count, then makes one AddElementFieldMapping call per field, whose last argument
 * is that field's zero-based index. Every name argument in a method comes from NullEntity.b with
 * an empty string and the method's local id. The field calls pass, in order, a nullable flag, a
 * maximum length, two byte values, an identity flag (false in every call here), an empty sequence
 * name, a null type converter and the field's .NET type.
 */
namespace RenvaTia.Data.Model
{
    internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Maps the fifteen-field entity: three long columns, three bool columns, two int columns
        /// plus one more int, and five strings of length 300, registered as indices 0 to 14 in the
        /// order the calls appear.
        /// </summary>
        private void InitFifteenFieldEntityMappings()
        {
            // The value passed with the empty string to NullEntity.b in every call of this method;
            // the text method below uses the same value 9.
            var id = 9;
            // The field count 15 must equal the number of field calls that follow, whose indices
            // run from 0 to 14. Adding a column means raising this to 16 and giving the new call
            // index 15.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 15, 0);
            // Index 0 is a non-nullable long with length 0; long fields here carry 19 as the first
            // byte value and 0 as the second.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 1);
            // The fourth argument is true here, so index 2 is the first nullable column; indices
            // 5, 6 and 7 are the only other nullable ones in this method.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 2);
            // Bool fields pass zero for the length and both byte values.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 3);
            // String fields are the only ones with a non-zero length, here 300, and they pass zero
            // for both byte values.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 4);
            // Int fields carry 10 as the first byte value where long fields carry 19; indices 5
            // and 6 are nullable ints.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)10, (byte)0, false, "", null, typeof(int), 5);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)10, (byte)0, false, "", null, typeof(int), 6);
            // Index 7 is the only nullable long, unlike the non-nullable longs at indices 0 and 1.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 7);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 8);
            // Index 9 is a non-nullable int, the only int in this method whose fourth argument is
            // false.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)10, (byte)0, false, "", null, typeof(int), 9);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 10);
            // Indices 11 to 14 are four consecutive non-nullable strings of length 300, joining
            // index 4 for five strings in all.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 11);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 12);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 13);
            // Index 14 is the last, matching the count of 15 passed above.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 14);


        }

        /// <summary>
        /// Maps a three-field entity made of one long and two bools, all non-nullable.
        /// </summary>
        private void InitFlagEntityMappings()
        {
            // Uses 19 as the id passed to NullEntity.b, unlike the other three methods.
            var id = 19;
            // Count 3 matches the field calls with indices 0, 1 and 2.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 3, 0);
            // Index 0 is the long field, with the same length and byte values as the longs in the
            // fifteen-field method.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 1);
            // Index 2 is the last field and closes the count of 3.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 2);


        }

        /// <summary>
        /// Maps a three-field entity with a long and two strings of different lengths, all
        /// non-nullable.
        /// </summary>
        private void InitTextEntityMappings()
        {
            // Uses the same id, 9, as the fifteen-field method, so the calls to NullEntity.b here
            // pass exactly the same arguments as there.
            var id = 9;
            // Count 3 covers indices 0 to 2 below.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 3, 0);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
            // The first string field has a maximum length of 100, a third of the 300 used by the
            // next field.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 100, (byte)0, (byte)0, false, "", null, typeof(string), 1);
            // Index 2 is the final field, a string of length 300.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 300, (byte)0, (byte)0, false, "", null, typeof(string), 2);


        }

        /// <summary>
        /// Maps a six-field entity of two non-nullable longs followed by four non-nullable strings.
        /// </summary>
        private void InitSixFieldEntityMappings()
        {
            // Uses 10 as the id passed to NullEntity.b in this method.
            var id = 10;
            // Count 6 must match the six field calls with indices 0 through 5.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 6, 0);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
            // Index 1 is a second non-nullable long, with the same length and byte values as index
            // 0.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 1);
            // Indices 2 and 3 are strings with a maximum length of 255.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 255, (byte)0, (byte)0, false, "", null, typeof(string), 2);
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 255, (byte)0, (byte)0, false, "", null, typeof(string), 3);
            // Indices 4 and 5 are strings with a shorter maximum length of 200.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 200, (byte)0, (byte)0, false, "", null, typeof(string), 4);
            // Index 5 is the last field, matching the count of 6.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 200, (byte)0, (byte)0, false, "", null, typeof(string), 5);


        }
    }
}
