/*
 * Registers with LLBLGen Pro's persistence-info base class how the ThreeDCartOrder entity maps to
 * its database element. It makes one element mapping that declares 19 fields, then one field
 * mapping for each field index from 0 to 18, in order. Every name argument comes from
 * ThreeDCartOrderCollection.b called with the same value v.
 */
namespace RenvaTia.Data.Adapter.Custom {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>
    /// Persistence Info provider for the ThreeDCartOrder entity.
    /// </summary>
    /// <remarks>Used by DataAccessAdapter to perform persistence operations</remarks>
    internal class ThreeDCartOrderPersistenceInfo : PersistenceInfoProviderBase {
        /// <summary>
        /// Builds the entity's mapping table. The element mapping has to be added before its field
        /// mappings, because the field indices that follow must stay below the field count it
        /// declares.
        /// </summary>
        private void InitThreeDCartOrderMappings() {
            // v is the second argument to every b call in this method, so all names here are
            // resolved with the same value.
            int v = 5;
            // The last argument, 19, is the field count. It must equal the number of
            // AddElementFieldMapping calls below (indices 0 to 18), so adding or removing a field
            // means changing this number as well.
            this.AddElementMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), 19);
            // Field 0 is the only mapping whose identity flag is true and which passes a
            // sequence-name argument. It is also not nullable, so the database produces its value
            // on insert.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", v), null, typeof(System.Int64), 0);
            // Field 1 is also a non-nullable Int64 but is not an identity, so a value has to be
            // given for it on insert.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
            // Every column from here on is nullable. The last argument is the field index and must
            // match the entity's field order. Numeric types give a precision (10 for this Int32)
            // and leave length at 0.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 3);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 5);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 6);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 7);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 8);
            // Boolean fields pass 0 for length, scale and precision, since none of these applies
            // to them.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
            // For the string fields the sixth argument is the maximum length (35, 15 and 4 in
            // these three), and precision is 0.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 12, 35, 0, 0, false, "", null, typeof(System.String), 12);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 12, 15, 0, 0, false, "", null, typeof(System.String), 13);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 12, 4, 0, 0, false, "", null, typeof(System.String), 14);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 15);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 16);
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 17);
            // Field 18 is the last one. The indices run with no gaps, matching the count of 19
            // declared in the element mapping.
            this.AddElementFieldMapping(ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), ThreeDCartOrderCollection.b("", v), true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 18);
        }
    }
}
