/*
 * Registers the LLBLGen Pro database mapping for one entity of 39 fields. InitClass adds the
 * element mapping with that count and then one field mapping per field, with indexes 0 to 38 in
 * order. Each mapping gives the column's nullability, maximum length, precision, scale, identity
 * flag and .NET type. The first 29 fields are mapped as not nullable, and most of the later ones
 * as nullable.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
    internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Initializes the hashtables for the entity type and entity field lookups
        /// </summary>
        private void InitClass()
        {
            int key = 11;

            // 39 must equal the number of field mappings that follow; adding a field means raising
            // it and giving the new mapping index 39.
            AddElementMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), 39, 0);
            // Field 0 is the only identity column: a long with precision 19 whose value the
            // database generates on insert.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 19, 0, true, NullEntity.GetText("", key), null, typeof(long), 0);
            // Binary field with length Int32.MaxValue, so no practical length limit is set on it.
            // Fields 3 and 25 use the same value for text.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), Int32.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
            // Bounded strings give their length in characters and pass zero precision and scale,
            // as in this 150-character field.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 150, 0, 0, false, "", null, typeof(string), 2);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), Int32.MaxValue, 0, 0, false, "", null, typeof(string), 3);
            // Ints use precision 10, enough for every Int32 value up to 2,147,483,647.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 10, 0, false, "", null, typeof(int), 4);
            // Booleans pass no length, precision or scale; fields 5, 6, 20, 22, 34 and 38 are
            // booleans.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 5);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 6);
            // Fields 7 to 19 are bounded strings of 20 to 100 characters, none of them nullable.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 75, 0, 0, false, "", null, typeof(string), 7);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 60, 0, 0, false, "", null, typeof(string), 8);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 60, 0, 0, false, "", null, typeof(string), 9);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 60, 0, 0, false, "", null, typeof(string), 10);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 60, 0, 0, false, "", null, typeof(string), 11);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 50, 0, 0, false, "", null, typeof(string), 12);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 50, 0, 0, false, "", null, typeof(string), 13);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 20, 0, 0, false, "", null, typeof(string), 14);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 50, 0, 0, false, "", null, typeof(string), 15);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 35, 0, 0, false, "", null, typeof(string), 16);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 35, 0, 0, false, "", null, typeof(string), 17);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 100, 0, 0, false, "", null, typeof(string), 18);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 50, 0, 0, false, "", null, typeof(string), 19);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 20);
            // Fields 21, 23 and 24 are further non-nullable ints.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 10, 0, false, "", null, typeof(int), 21);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 22);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 10, 0, false, "", null, typeof(int), 23);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 10, 0, false, "", null, typeof(int), 24);

            // Unbounded text field, written with int.MaxValue, which is the same value as the
            // Int32.MaxValue used above.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), int.MaxValue, 0, 0, false, "", null, typeof(string), 25);
            // Non-nullable long without the identity flag, so its value comes from the entity
            // rather than the database.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 19, 0, false, "", null, typeof(long), 26);

            // Two 10-character strings, fields 27 and 28, which are the last fields mapped as not
            // nullable before the nullable group.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 10, 0, 0, false, "", null, typeof(string), 27);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 10, 0, 0, false, "", null, typeof(string), 28);

            // Fields 29 to 33 are nullable: an int, two longs, a 255-character string and a Guid.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 0, 10, 0, false, "", null, typeof(int), 29);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 0, 19, 0, false, "", null, typeof(long), 30);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 0, 19, 0, false, "", null, typeof(long), 31);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 255, 0, 0, false, "", null, typeof(string), 32);
            // Guid columns pass no length, precision or scale.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(System.Guid), 33);
            // Field 34 breaks the nullable group: a boolean mapped as not nullable.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 34);
            // Fields 35 to 37 are nullable strings of 50, 100 and 2048 characters.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 50, 0, 0, false, "", null, typeof(string), 35);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 100, 0, 0, false, "", null, typeof(string), 36);
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), true, NullEntity.GetText("", key), 2048, 0, 0, false, "", null, typeof(string), 37);
            // Last field, at index 38, one below the count of 39 passed to AddElementMapping; it
            // is a non-nullable boolean.
            AddElementFieldMapping(NullEntity.GetText("", key), NullEntity.GetText("", key), NullEntity.GetText("", key), false, NullEntity.GetText("", key), 0, 0, 0, false, "", null, typeof(bool), 38);
        }
    }
}
