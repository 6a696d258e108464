/*
 * Registers LLBLGen table-and-column mappings for two elements with the persistence info provider
 * base class, using one private initializer per element. Each initializer first declares the
 * element with its field count. It then adds one field mapping per field index in ascending order,
 * and the count passed to AddElementMapping matches the number of field mappings that follow.
 * Every element, catalog, schema and column name comes from ThreeDCartOrderCollection.b, called
 * with an encoded string and a local key.
 */
namespace RenvaTia.Data.Adapter.Custom
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Maps element 3, which has three fields, all of type long.
        /// </summary>
        private void InitElement3Mappings()
        {
            // Every ThreeDCartOrderCollection.b call in this method uses this key, so changing it
            // changes every name produced below.
            int key = 13;
            // The final argument 3 is the field count and matches the three field mappings with
            // indexes 0, 1 and 2.
            base.AddElementMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b("!D8N9N", key), 3);
            // Field 0 is the only field here flagged true for identity. It is also the only one
            // given a sequence name rather than the empty string.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b(")\u0006\u001c", key), null, typeof(long), 0);
            // No type converter is supplied (null), so values are handled as the plain .NET type
            // given.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 2);
        }
        /// <summary>
        /// Maps element 18, which has eighteen fields of mixed types, indexed 0 to 17.
        /// </summary>
        private void InitElement18Mappings()
        {
            // This method uses key 6 rather than 13, and every b call below depends on it.
            int key = 6;
            // The count of 18 matches the eighteen field-mapping calls below.
            base.AddElementMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b("!D8N9N", key), 18);
            // As for element 3, field 0 is the identity field of type long with a sequence name.
            // All later fields pass false and an empty name.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b(")\u0006\u001c", key), null, typeof(long), 0);
            // Field 1 is a byte array, and its numeric arguments follow a different pattern from
            // the long fields: 19 comes first rather than fourth.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 2);
            // Every int field passes 10 as its fourth numeric argument and every long field passes
            // 19. These are the digit counts of Int32.MaxValue (2147483647) and Int64.MaxValue
            // (9223372036854775807).
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 4);
            // String fields carry their length in the second numeric argument: 100 here, 50 for
            // field 6 and 500 for field 16.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 12, 100, 0, 0, false, "", null, typeof(string), 5);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 6);
            // Field 7 uses length 2147483647, which is int.MaxValue, in place of a fixed string
            // length.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 25, 2147483647, 0, 0, false, "", null, typeof(string), 7);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 8);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 9);
            // Field 10 is the only bool field.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 2, 0, 0, 0, false, "", null, typeof(bool), 10);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 11);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 12);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 13);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 14);
            // Field 15 is the only DateTime field, and like the bool and string fields it passes 0
            // as the fourth numeric argument.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 4, 0, 0, 0, false, "", null, typeof(DateTime), 15);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 12, 500, 0, 0, false, "", null, typeof(string), 16);
            // Field 17 has the last index, so a new field would take index 18 and the count passed
            // to AddElementMapping would have to rise to match.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("o\u0004\u0006(D-H", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), ThreeDCartOrderCollection.b(")\u0006\u001c", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 17);
        }
    }
}
