/*
 * Registers object-relational mapping metadata with the LLBLGen Pro persistence info provider base
 * class for four entities, one private method per entity. Each method sets a local eh, passes it
 * to every b call that supplies a name argument, registers one element mapping with a field count,
 * and then registers one field mapping per field index. All registered data is kept in the base
 * class's mapping store. Each method's declared field count equals the number of field mappings it
 * adds, with indexes running from 0 to count minus one.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using System.Data.SqlClient;
using System.Data.Common;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Adapter
{
    /// <summary>
    /// Persistence Info Provider class specific to the RenvaTia connection.
    /// </summary>
    internal partial class mq : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Inits an entity's element and field mappings.
        /// </summary>
        private void dj()
        {
            // Every name argument in this method comes from b with this same eh value, so changing
            // it changes every name this entity is registered under at once.
            int eh = 18;
            // The final argument is the field count. It must match the six field mappings below,
            // indexes 0 through 5, or the element's field array would have gaps or too few slots.
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 6);
            // Field 0 follows the pattern every method here uses: a non-nullable long with
            // precision 19, flagged as an identity column, with its sequence name taken from b. It
            // is the only field in the method that passes a sequence name; the others pass an
            // empty string.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, true, ThreeDCartOrderCollection.b("", eh), null, typeof(long), 0);
            // A non-nullable string column with a maximum length of 50. Type code 12 is paired
            // with string throughout this file.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 1);
            // Fields 2 to 5 are identical non-nullable double columns with type code 6 and
            // precision 38. Only the field index tells them apart.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 2);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 4);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 5);
        }

        /// <summary>
        /// Inits an entity's element and field mappings.
        /// </summary>
        private void di()
        {
            // The eh value here is 2, distinct from the other methods' values, so this entity's
            // names come from a different b call than those of the other three entities.
            int eh = 2;
            // Thirteen fields are declared, matching the mappings for indexes 0 through 12 below.
            // Adding or removing a field means updating this count as well.
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 13);
            // Identity key field with the same shape as field 0 in every other method.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, true, ThreeDCartOrderCollection.b("", eh), null, typeof(long), 0);
            // A non-nullable byte[] field with type code 19. It is the only binary field in this
            // file and has no length, scale or precision.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 19, 0, (byte)0, (byte)0, false, "", null, typeof(byte[]), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 2);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 4);
            // The int fields all use type code 8 and precision 10. Field 5 and field 11 are
            // non-nullable, while 8 to 10 below are nullable.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 5);
            // Field 6 is a required DateTime and field 7 a nullable one. Both use type code 4.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 4, 0, (byte)0, (byte)0, false, "", null, typeof(System.DateTime), 6);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 4, 0, (byte)0, (byte)0, false, "", null, typeof(System.DateTime), 7);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 8);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 9);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 10);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 11);
            // The last field is a nullable string whose maximum length is int.MaxValue rather than
            // a fixed size like the 50 used elsewhere, so it has no practical length limit.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 12, int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(string), 12);
        }

        /// <summary>
        /// Inits an entity's element and field mappings.
        /// </summary>
        private void dh()
        {
            // The eh value here is 10, which selects this entity's names from b.
            int eh = 10;
            // Nine fields are declared, matching the mappings for indexes 0 through 8.
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 9);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, true, ThreeDCartOrderCollection.b("", eh), null, typeof(long), 0);
            // Fields 1 and 2 are non-nullable longs, while fields 4 to 7 further down are nullable
            // longs with the same type code and precision.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 2);
            // The only bool field in this file, with type code 2 and no precision.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 4);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 5);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 6);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 7);
            // A nullable string with a maximum length of 50. It is the only nullable field among
            // this entity's non-long mappings.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 8);
        }

        /// <summary>
        /// Inits an entity's element and field mappings.
        /// </summary>
        private void dg()
        {
            // The eh value here is 11, which selects this entity's names from b.
            int eh = 11;
            // Four fields are declared, matching indexes 0 through 3. This is the smallest entity
            // in the file.
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 4);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, true, ThreeDCartOrderCollection.b("", eh), null, typeof(long), 0);
            // Fields 1 to 3 are all non-nullable longs without identity. Together with the
            // identity field 0, every field of this entity is a long with precision 19.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 2);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 3);
        }
    }
}
