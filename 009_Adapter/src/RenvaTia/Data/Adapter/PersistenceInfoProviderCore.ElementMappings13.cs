/*
 * Registers one element's persistence mapping with the base provider: an element entry declared
 * with 24 fields, then 24 field mappings with indexes 0 through 23. Each name argument comes from
 * ThreeDCartOrderCollection.b with the same key, so the actual element, table and column names are
 * resolved at run time. Each field call records nullability, a database type code, a maximum
 * length, scale, precision, the identity flag, a sequence name, a converter and the .NET type, in
 * that order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter
{
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Must run before the provider is asked for this element's mappings, because it fills the
        /// base class's mapping tables.
        /// </summary>
        private void InitElementMappings13()
        {
            // Every name lookup in the method passes this same key to b.
            int num = 4;
            // The final 24 is the field count, so it must equal the number of
            // AddElementFieldMapping calls that follow, whose last arguments run 0 through 23.
            base.AddElementMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), 24);
            // Fields 0 and 1 are non-nullable longs with type code 0 and precision 19, and neither
            // is an identity, since every isIdentity flag here is false.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
            // Throughout this method, type code 12 pairs with string and carries a maximum length,
            // here 50; the later string fields use 128, 512, 9 or 2.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 50, 0, 0, false, "", null, typeof(string), 2);
            // Type code 2 pairs with bool, with zero length and precision.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 2, 0, 0, 0, false, "", null, typeof(bool), 3);
            // Type code 8 pairs with int and precision 10; this one is non-nullable, while fields
            // 5, 17 to 19, 21 and 23 are nullable.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 8, 0, 0, 10, false, "", null, typeof(int), 4);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 5);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 2, 0, 0, 0, false, "", null, typeof(bool), 6);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 128, 0, 0, false, "", null, typeof(string), 7);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 128, 0, 0, false, "", null, typeof(string), 8);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 512, 0, 0, false, "", null, typeof(string), 9);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 512, 0, 0, false, "", null, typeof(string), 10);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 128, 0, 0, false, "", null, typeof(string), 11);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 128, 0, 0, false, "", null, typeof(string), 12);
            // Field 13 allows at most 9 characters and field 14 at most 2, so longer values exceed
            // the declared column size.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 9, 0, 0, false, "", null, typeof(string), 13);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 2, 0, 0, false, "", null, typeof(string), 14);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 128, 0, 0, false, "", null, typeof(string), 15);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 8, 0, 0, 10, false, "", null, typeof(int), 16);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 17);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 18);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 19);
            // Fields 20 and 22 use type code 22 instead of 12 for their strings, are nullable, and
            // have a maximum length of 80.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 22, 80, 0, 0, false, "", null, typeof(string), 20);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 21);
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 22, 80, 0, 0, false, "", null, typeof(string), 22);
            // Index 23 is the last one and must stay below the count of 24 declared in
            // AddElementMapping.
            base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), true, 8, 0, 0, 10, false, "", null, typeof(int), 23);
        }
    }
}
