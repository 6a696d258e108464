/*
 * Registers persistence mappings for two entities with the LLBLGen Pro base provider. Each method
 * first adds one element mapping that declares how many fields the element has. It then adds one
 * field mapping per field, giving the field's nullability, length, precision, identity flag, .NET
 * type and index. Every name argument comes from calling b with an empty string and the method's
 * local id, so id is the only input that differs between the two methods' calls.
 */
namespace RenvaTia.Data.Model
{
    internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Registers a four-field element: three non-nullable fields (two long, one int) and one
        /// nullable long. Field indexes 0 to 3 line up with the count 4 passed to
        /// AddElementMapping.
        /// </summary>
        private void InitEntityMappings9()
        {

            // Every b call below receives this same value as its second argument, so changing it
            // changes all of them at once.
            int id = 9;

            // The fifth argument, 4, matches the number of AddElementFieldMapping calls that
            // follow. Each of those calls ends with its zero-based position within that count.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), 4, 0);

            // Field 0 is the only field passing true as the ninth argument and a computed name as
            // the tenth, which in LLBLGen marks an identity column and its sequence; the other
            // fields pass false and an empty string. Precision 19 matches the digit count of
            // long.MaxValue, 9,223,372,036,854,775,807.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.b("", id), null, typeof(long), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 1);
            // Precision drops to 10 here because the field is an int: int.MaxValue, 2,147,483,647,
            // has ten digits.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 2);
            // This is the only field in this element passing true as the fourth argument, which
            // marks its source column as nullable even though the .NET type is a plain long.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 3);
        }
        /// <summary>
        /// Registers a twenty-four-field element made of a long identity field, strings of several
        /// maximum lengths and four DateTime fields.
        /// </summary>
        private void InitEntityMappings8()
        {

            int id = 8;

            // 24 matches the field indexes 0 through 23 registered below. Adding or removing a
            // field means changing this count and renumbering the last arguments so they stay
            // contiguous.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), 24, 0);

            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.b("", id), null, typeof(long), 0);
            // String fields pass their maximum length as the sixth argument, here 50, and zero for
            // the two numeric arguments after it.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 4);
            // From here through field 14 every field passes true as the fourth argument, so these
            // source columns may hold nulls.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 5);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 6);
            // DateTime fields pass zero for length and both numeric arguments, so only the type
            // and the nullability flag describe them.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
            // 4000 is the largest length in this element; field 23 uses it as well.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 4000, 0, 0, false, "", null, typeof(string), 9);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 10);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 30, 0, 0, false, "", null, typeof(string), 11);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 60, 0, 0, false, "", null, typeof(string), 12);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 60, 0, 0, false, "", null, typeof(string), 13);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 60, 0, 0, false, "", null, typeof(string), 14);
            // Fields 15 and 16 return to non-nullable after the nullable run of fields 5 to 14.
            // Together with fields 0 to 4, they are the only fields of this element passing false
            // as the fourth argument.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 15);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 16);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 20, 0, 0, false, "", null, typeof(string), 17);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 18);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 25, 0, 0, false, "", null, typeof(string), 19);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 20);
            // Fields 21 and 22 are the second pair of nullable DateTime fields, laid out like
            // fields 7 and 8.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 21);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 22);
            // The final index, 23, is one less than the count passed to AddElementMapping, keeping
            // the numbering contiguous.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 4000, 0, 0, false, "", null, typeof(string), 23);
        }
    }
}
