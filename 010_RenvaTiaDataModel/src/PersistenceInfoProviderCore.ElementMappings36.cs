/*
 * Registers the database mapping of one entity with the LLBLGen Pro persistence info provider base
 * class. It adds one element mapping, then one field mapping for each of 46 fields. Every name
 * argument in these calls comes from NullEntity.b, always with an empty string and the same local
 * id. Each field call also passes a nullable flag, a type description, length, precision and
 * scale, an identity flag, a sequence name, a type converter, the .NET type and a field index. The
 * element mapping is added first, and it declares a field count of 46 that matches the field
 * indexes 0 through 45 registered after it.
 */
namespace RenvaTia.Data.Model
{
    using System.Diagnostics.CodeAnalysis;
    using RenvaTia.Data.Model.Custom.EntityClasses;

    partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Sets up the element mapping and the field mappings of one entity
        /// </summary>
        private void InitElementMappings36()
        {
            // id is passed unchanged to every NullEntity.b call in this method, so all of them
            // share the same second argument, and changing it here changes every name the mappings
            // use.
            int id = 5;

            // The 46 is the element's field count. It equals the number of AddElementFieldMapping
            // calls below, indexed 0 to 45, so adding or removing a field mapping means changing
            // this number to match.
            this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 46, 0);
            // Index 0 is the only field passed false for the nullable flag; the other 45 all pass
            // true. Its Int64 type gets precision 19, the digit count of Int64.MaxValue
            // (9,223,372,036,854,775,807), with length and scale 0. No field in this method is
            // marked as identity, names a sequence or uses a type converter.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
            // Int64 appears only at indexes 0 and 1; this second one is nullable but otherwise
            // uses the same sizes as index 0.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
            // Int32 fields get precision 10, the digit count of Int32.MaxValue (2,147,483,647),
            // with length and scale 0. The same values repeat at every Int32 index below.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
            // Boolean fields pass 0 for length, precision and scale alike.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
            // String fields carry their maximum length in the length argument, with precision and
            // scale 0. This one and indexes 7, 8, 9, 35 and 42 use 300.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 6);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 7);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 8);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 9);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 10);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 11);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 12);
            // Index 13 is a string with a length of 12, much shorter than the 300-character
            // strings above.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 12, 0, 0, false, "", null, typeof(System.String), 13);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 15);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 16);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 17);
            // Indexes 18 and 19 are strings of 100 and 120 characters.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(System.String), 18);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 120, 0, 0, false, "", null, typeof(System.String), 19);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 20);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 21);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 22);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 23);
            // Indexes 24 and 25 are strings of 50 and 10 characters.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 24);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 10, 0, 0, false, "", null, typeof(System.String), 25);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 26);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 27);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 28);
            // Indexes 29 and 32 both use 60 characters, and index 31 between them uses 30.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 60, 0, 0, false, "", null, typeof(System.String), 29);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 30);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 30, 0, 0, false, "", null, typeof(System.String), 31);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 60, 0, 0, false, "", null, typeof(System.String), 32);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 33);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 34);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 35);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 36);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 37);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 38);
            // Index 39 is a string of 24 characters.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 24, 0, 0, false, "", null, typeof(System.String), 39);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 40);
            // Indexes 41 and 44 are the shortest strings in this element, with a length of 2.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 2, 0, 0, false, "", null, typeof(System.String), 41);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 300, 0, 0, false, "", null, typeof(System.String), 42);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 43);
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 2, 0, 0, false, "", null, typeof(System.String), 44);
            // Index 45 is the last field and closes the range that starts at 0. A field mapping
            // added after it would take index 46, and the count of 46 passed to AddElementMapping
            // would then need raising to cover it.
            this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 45);
        }
    }
}
