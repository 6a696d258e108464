/*
 * Registers entity and field mappings with the LLBLGen Pro persistence info provider base for
 * three entities, with one private method per entity. Each method sets a local key eh and gets
 * every element, catalog, schema, target and column name by calling ThreeDCartOrderCollection.b
 * with an empty string and that key. It then registers the entity once through AddElementMapping
 * and adds one AddElementFieldMapping call per field. The last argument of AddElementMapping
 * equals the number of field mappings that follow, and the field indexes passed last run from zero
 * up to that count minus one. The methods share no state of their own; all mappings go into the
 * base class.
 */
namespace RenvaTia.Data.Adapter.Custom {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    ///   Implementation of the PersistenceInfoProvider holding the entity mappings<br/><br/>
    /// </summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {
        /// <summary>
        /// Registers seven fields (indexes 0 to 6), matching the 7 passed to AddElementMapping
        /// below. Adding or removing a field means changing both that count and the trailing
        /// indexes. Field 0 is the only field here with the identity flag set, and its sequence
        /// name also comes from b.
        /// </summary>
        private void InitThreeDCartStoreEntityMappings() {
            // eh is the only input that changes which names b returns in this method. The three
            // methods use 8, 18 and 16, and every b call within one method uses the same key.
            int eh = 8;

            //
            // Add the mapping for the entity
            //
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 7);

            //
            // Add the FieldMappings for the entity
            //
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, true,
                ThreeDCartOrderCollection.b("", eh), null, typeof(System.Int64), 0);
            // Field 1 maps to a byte array. Its length, scale and precision arguments are all
            // zero, while the value 19 sits in the db type position instead.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 19, 0, 0, 0, false,
                "Version", null, typeof(System.Byte[]), 1);
            // String fields 2 to 4 have identical settings except for the max length argument,
            // which is 30, 32 and 255 respectively.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 12, 30, 0, 0, false,
                "", null, typeof(System.String), 2);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 12, 32, 0, 0, false,
                "", null, typeof(System.String), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 12, 255, 0, 0, false,
                "", null, typeof(System.String), 4);
            // Boolean fields 5 and 6 have identical settings apart from their index.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 2, 0, 0, 0, false,
                "", null, typeof(System.Boolean), 5);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 2, 0, 0, 0, false,
                "", null, typeof(System.Boolean), 6);
        }

        /// <summary>
        /// Registers five fields (indexes 0 to 4) to match the count 5 given below. As in the first
        /// method, only field 0 has the identity flag set.
        /// </summary>
        private void InitThreeDCartGiftEntityMappings() {
            int eh = 18;

            //
            // Add the mapping for the entity
            //
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 5);

            //
            // Add the FieldMappings for the entity
            //
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, true,
                 ThreeDCartOrderCollection.b("", eh), null, typeof(System.Int64), 0);
            // Field 1 maps to System.Guid. No field in this method is marked nullable.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 14, 0, 0, 0, false,
                "UniqueIdentifier", null, typeof(System.Guid), 1);
            // Int64 fields 2 and 4 repeat field 0's arguments except that the identity flag is
            // false.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                "", null, typeof(System.Int64), 2);
            // Field 3 is the only Int32 field in this method; it passes 10 where the Int64 fields
            // pass 19.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, 0, 10, false,
                "", null, typeof(System.Int32), 3);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                "", null, typeof(System.Int64), 4);
        }

        /// <summary>
        /// Registers fifteen fields (indexes 0 to 14) to match the count 15 given below. Unlike the
        /// other two methods, no field here sets the identity flag, including the Int64 field at
        /// index 0.
        /// </summary>
        private void InitThreeDCartCouponEntityMappings() {
            int eh = 16;

            //
            // Add the mapping for the entity
            //
            base.AddElementMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), 15);

            //
            // Add the FieldMappings for the entity
            //
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                "", null, typeof(System.Int64), 0);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, 0, 10, false,
                "", null, typeof(System.Int32), 1);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 2, 0, 0, 0, false,
                "", null, typeof(System.Boolean), 2);
            // 2147483647 is Int32.MaxValue. It is used as the max length here and for every string
            // field in this method.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 21, 2147483647, 0, 0, false,
                 "", null, typeof(System.Byte[]), 3);
            // Fields 4, 9, 11 and 14 are the only fields in the file passed true as the nullable
            // flag. Each is a System.String with the same db type and length arguments.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 25, 2147483647, 0, 0, false,
                "CouponCode", null, typeof(System.String), 4);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 2, 0, 0, 0, false,
                "", null, typeof(System.Boolean), 5);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                 "", null, typeof(System.Int64), 6);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, 0, 10, false,
                "", null, typeof(System.Int32), 7);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                 "", null, typeof(System.Int64), 8);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 25, 2147483647, 0, 0, false,
                "CouponCode", null, typeof(System.String), 9);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 8, 0, 0, 10, false,
                "", null, typeof(System.Int32), 10);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 25, 2147483647, 0, 0, false,
                "Tax", null, typeof(System.String), 11);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                 "", null, typeof(System.Int64), 12);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), false, 0, 0, 0, 19, false,
                 "", null, typeof(System.Int64), 13);
            // This call's index of 14 must stay one below the count 15 passed to AddElementMapping
            // at the top of this method.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), ThreeDCartOrderCollection.b("", eh), true, 25, 2147483647, 0, 0, false,
                 "", null, typeof(System.String), 14);
        }
    }
}
