/*
 * Registers per-field metadata for five entities with the LLBLGen field info provider base, as
 * private initializer methods on the partial FieldInfoProviderCore class. Each method first links
 * a field index enum type to an element name, then adds one entry per field through
 * AddElementFieldInfo. That entry gives the element name, field name, .NET type, the primary key,
 * foreign key, read-only and nullable flags, the field index, max length, scale and precision.
 * Every element and field name comes from NullEntity.b called with an empty string and the
 * method's local id. The methods keep no state of their own; everything they register goes into
 * the base class.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        /// <summary>
        /// Describes eight fields, indexes 0 through 7, under the element name obtained with id 10;
        /// the field index enum is registered before any field entry is added.
        /// </summary>
        private void InitNoteEntityInfos()
        {
            // Each method reuses one id for every name lookup in its body, so the element argument
            // and the field argument of each call are produced by identical calls.
            int id = 10;
            // Ties NoteFieldIndex to the element so the base can resolve fields of that element
            // through the enum.
            base.AddFieldIndexEnumForElementName(typeof(NoteFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Index 0 is a primary key, not a foreign key, read-only and not nullable; precision
            // 19 equals the digit count of Int64.MaxValue (9,223,372,036,854,775,807), the widest
            // value a long holds.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 0x13);
            // A read-only, non-nullable byte array with max length 0x7fffffff, which is
            // int.MaxValue, so no practical length bound is declared.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 0x7fffffff, 0, 0);
            // Index 2 is flagged as a foreign key but not nullable, so a value must always be
            // present.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), false, true, false, false, 2, 0, 0, 0x13);
            // Index 3 is also a foreign key, but typed long? and flagged nullable, so the
            // reference can be absent, unlike index 2.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long?), false, true, false, true, 3, 0, 0, 0x13);
            // DateTime field with zero max length, scale and precision; the non-nullable flag
            // matches the non-nullable DateTime type.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 5, 0x7fffffff, 0, 0);
            // Precision 10 equals the digit count of Int32.MaxValue (2,147,483,647); indexes 6 and
            // 7 share the same shape.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 6, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 7, 0, 0, 10);
        }

        /// <summary>
        /// Six fields, indexes 0 through 5, under the element name obtained with id 8.
        /// </summary>
        private void InitObjectLabelEntityInfos()
        {
            int id = 8;
            base.AddFieldIndexEnumForElementName(typeof(ObjectLabelFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Unlike the other primary keys in this class, this one is passed with the read-only
            // flag false.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, false, false, false, 0, 0, 0, 0x13);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 2, 0, 0, 10);
            // Nullable long with no foreign key flag, so it is described as an optional plain
            // value rather than a reference.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long?), false, false, false, true, 3, 0, 0, 0x13);
            // String field capped at 100 characters; the bool at index 5 that follows carries no
            // length or precision.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 4, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(bool), false, false, false, false, 5, 0, 0, 0);
        }

        /// <summary>
        /// Five fields, indexes 0 through 4, under the element name obtained with id 5; this
        /// element registers no byte array field.
        /// </summary>
        private void InitObjectReferenceEntityInfos()
        {
            int id = 5;
            base.AddFieldIndexEnumForElementName(typeof(ObjectReferenceFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Read-only primary key; the long fields at indexes 1 and 3 carry the same precision
            // 19 but no key flags.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 0x13);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), false, false, false, false, 1, 0, 0, 0x13);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 2, 250, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), false, false, false, false, 3, 0, 0, 0x13);
            // The only nullable field of this element, a string capped at 250 characters like
            // index 2.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 4, 250, 0, 0);
        }

        /// <summary>
        /// Thirteen fields under the element name obtained with id 7; the field index arguments
        /// passed here run from 39 (0x27) to 51 (0x33) rather than from 0.
        /// </summary>
        private void InitOdbcStoreEntityInfos()
        {
            int id = 7;
            base.AddFieldIndexEnumForElementName(typeof(OdbcStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Primary key that is not read-only, so the value is not locked by this metadata.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, false, false, false, 0x27, 0, 0, 0x13);
            // Max length 0x800 is 2048 characters; the field at index 49 uses the same cap, while
            // the other strings here use int.MaxValue.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 40, 0x800, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 0x29, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 0x2a, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 0x2b, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 0x2c, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 0x2d, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 0x2e, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 0x2f, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 0x30, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 0x31, 0x800, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 50, 0, 0, 10);
            // Nullable DateTime? with precision 7, the only date field in this class that carries
            // a non-zero precision.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.DateTime?), false, false, false, true, 0x33, 0, 0, 7);
        }

        /// <summary>
        /// Eighteen fields, indexes 0 through 17, under the element name obtained with id 0; most
        /// are length-capped strings.
        /// </summary>
        private void InitOnTracAccountEntityInfos()
        {
            int id = 0;
            base.AddFieldIndexEnumForElementName(typeof(OnTracAccountFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Read-only primary key with precision 19, paired with a read-only byte array at index
            // 1, as in the Note element.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 0x13);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 0x7fffffff, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int), false, false, false, false, 2, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 3, 200, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 4, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 5, 30, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 6, 30, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 7, 30, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 8, 30, 0, 0);
            // Max length 0x2b is 43 characters; index 10 passes 0x19, which is 25.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 9, 0x2b, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 10, 0x19, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 11, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 12, 10, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 13, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 14, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, false, 15, 15, 0, 0);
            // Index 0x10 (16) is a nullable int? with precision 10, matching the non-nullable int
            // at index 2.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(int?), false, false, false, true, 0x10, 0, 0, 10);
            // Index 0x11 (17) is a nullable Guid? with no length, scale or precision, since a Guid
            // has a fixed size.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Guid?), false, false, false, true, 0x11, 0, 0, 0);
        }
    }
}
