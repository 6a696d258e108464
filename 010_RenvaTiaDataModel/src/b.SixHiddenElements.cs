/*
 * Registers with the base persistence-info provider how six elements map to their database
 * sources: each of the six methods adds one element mapping and then one field mapping per field.
 * Every element mapping declares a field count, and the field mappings after it carry indexes from
 * zero up to that count minus one, so the two must stay in step. Each field mapping records
 * nullability, a maximum length for strings, a digit count for numbers, identity settings and the
 * .NET type of the value. All names and type strings come from NullEntity.b calls keyed by the
 * small integer in each method's local num.
 */
namespace RenvaTia.Data.Model
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    internal partial class b : PersistenceInfoProviderBase
    {
        /// <summary>Private method to initialize the class.</summary>
        private void g()
        {
            // Registers a two-field element: a long field at index 0 and a string field of up to
            // 50 characters at index 1.
            int num = 13;
            // The 2 is the field count and matches the two field mappings below, so adding or
            // removing a field means changing it too; the trailing 0 is the element index
            // argument.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 2, 0);
            // Non-nullable long field: maximum length 0 because length does not apply, 19 as the
            // digit count of long.MaxValue (9223372036854775807), not an identity, so the sequence
            // name is string.Empty, and no type converter.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 0);
            // String field capped at 50 characters; the numeric slots stay 0 because they apply
            // only to numbers.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 50, 0, 0, false, string.Empty, null, typeof(string), 1);
        }
        /// <summary>Private method to initialize the class.</summary>
        private void f()
        {
            // Registers a three-field element: a long at index 0 and two strings of up to 255
            // characters at indexes 1 and 2.
            int num = 9;
            // Field count 3 matches the three field mappings that follow.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 3, 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 255, 0, 0, false, string.Empty, null, typeof(string), 1);
            // Same shape as the field above but at index 2; indexes here run 0, 1, 2 without gaps,
            // one per slot counted in the element mapping.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 255, 0, 0, false, string.Empty, null, typeof(string), 2);
        }
        /// <summary>Private method to initialize the class.</summary>
        private void e()
        {
            // Registers a four-field element whose first field is an identity: long fields at
            // indexes 0, 1 and 3 and a 50-character string at index 2.
            int num = 0;
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 4, 0);
            // The true marks this field as an identity, so a sequence name from NullEntity.b is
            // passed in place of the string.Empty the other fields use.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, true, Custom.EntityClasses.NullEntity.b("", num), null, typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 50, 0, 0, false, string.Empty, null, typeof(string), 2);
            // Index 3 follows the string at 2, so the field order of this element is long, long,
            // string, long.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 3);
        }
        /// <summary>Private method to initialize the class.</summary>
        private void d()
        {
            // Registers a three-field element with a long, a string of up to 255 characters and a
            // double.
            int num = 13;
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 3, 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 255, 0, 0, false, string.Empty, null, typeof(string), 1);
            // Double field: 38 sits in the numeric slot where the long fields carry 19, and no
            // maximum length is given.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 38, 0, false, string.Empty, null, typeof(double), 2);
        }
        /// <summary>Private method to initialize the class.</summary>
        private void c()
        {
            // Registers a six-field element: two longs, three strings of 400, 50 and 200
            // characters, and a final long that, unlike every other field mapped here, is
            // nullable.
            int num = 11;
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 6, 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 400, 0, 0, false, string.Empty, null, typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 50, 0, 0, false, string.Empty, null, typeof(string), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 200, 0, 0, false, string.Empty, null, typeof(string), 4);
            // The fourth argument true marks the source column as nullable, so this long field may
            // hold no value when read.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), true, Custom.EntityClasses.NullEntity.b("", num), 0, 19, 0, false, string.Empty, null, typeof(long), 5);
        }

        /// <summary>
        /// Registers a seven-field element through the AddElementMapping overload that takes no
        /// element index: four strings (three of 128 characters, one of 825), two ints and a bool.
        /// </summary>
        private void hg()
        {
            int num = 12;
            // Field count 7 matches the indexes 0 through 6 below.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), 7);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 128, 0, 0, false, string.Empty, null, typeof(string), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 128, 0, 0, false, string.Empty, null, typeof(string), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 128, 0, 0, false, string.Empty, null, typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 825, 0, 0, false, string.Empty, null, typeof(string), 3);
            // Int fields carry 10 in the numeric slot, the digit count of int.MaxValue
            // (2147483647), just as the long fields carry 19.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 10, 0, false, string.Empty, null, typeof(int), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 10, 0, false, string.Empty, null, typeof(int), 5);
            // The bool field has zeros in every size slot, since neither a length nor a digit
            // count applies to it.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), Custom.EntityClasses.NullEntity.b("", num), false, Custom.EntityClasses.NullEntity.b("", num), 0, 0, 0, false, string.Empty, null, typeof(bool), 6);
        }
    }
}
