/*
 * Registers field metadata with the LLBLGen Pro field-info provider base class. The private method
 * first maps the UpsProfileFieldIndex enum to an element name, then adds field-info records one by
 * one in index order, forty-six in all, with indexes 0 through 45. Each record carries a .NET
 * type, key and nullability flags, the field index, and a maximum length, scale and precision that
 * together describe the stored value. Element and field names come from NullEntity.b with the
 * local id at each call, so no name appears as a literal here.
 */
namespace RenvaTia.Data.Model.HelperClasses {
    
    
    /// <summary>Implements the fieldinfo provider interface(s) for the entities defined in this model.</summary>
    internal partial class c : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
        /// <summary>
        /// Each AddElementFieldInfo call passes, in order, the element name, the field name, the
        /// type, then the primary-key, read-only, foreign-key and nullable flags, then the field
        /// index, maximum length, scale and precision, and the base class keeps these per element
        /// and field.
        /// </summary>
        private void ad() {
            // The local id is the only argument besides the empty string given to every name
            // lookup in this method, so an edit to it reaches the enum mapping and all forty-six
            // field registrations at once.
            int id = 18;
            // Mapping the enum before adding fields ties the integer field indexes below to
            // UpsProfileFieldIndex; by the library's convention those indexes line up with the
            // enum's member positions, so inserting or removing a field means renumbering every
            // later call together with the enum.
            base.AddFieldIndexEnumForElementName(typeof(UpsProfileFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id));
            // Index 0 is the only field flagged as primary key and read-only, and the only one not
            // nullable; as a long it gets precision 19, the digit count of long.MaxValue,
            // 9,223,372,036,854,775,807.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(long), true, true, false, false, 0, 0, 0, 19);
            // From here to the end every field is non-key, writable and nullable, which matches
            // the Nullable<T> or string type each one uses; this nullable long keeps precision 19.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<long>), false, false, false, true, 1, 0, 0, 19);
            // Nullable int fields use precision 10, the digit count of int.MaxValue,
            // 2,147,483,647, with length and scale left at 0.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 2, 0, 0, 10);
            // Boolean fields register precision 0 as well as length 0 and scale 0, since a flag
            // has no digits or characters to size.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 3, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 4, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 5, 0, 0, 10);
            // String fields put their limit in the length slot and leave scale and precision at 0;
            // this one allows 300 characters, and string limits in this method range from 10 at
            // index 32 up to 300.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 6, 300, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 7, 300, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 8, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 9, 300, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 10, 300, 0, 0);
            // Limits are set per field, so neighbouring strings differ: 300 at indexes 9 and 10,
            // 50 here at index 11, then 100 at indexes 15 and 16.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 11, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 12, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 13, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 14, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 15, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 16, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 17, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 18, 120, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 19, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 20, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 21, 300, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 22, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 23, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 24, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 25, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 26, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 27, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 28, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 29, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 30, 255, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 31, 0, 0, 10);
            // Index 32 has the shortest string limit, 10 characters, and the strings at indexes 33
            // to 37 follow with 20, 50, 100, 150 and 35.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 32, 10, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 33, 20, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 34, 50, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 35, 100, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 36, 150, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 37, 35, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 38, 0, 0, 10);
            // A boolean sits at index 39 between integer fields, so the type at any index has to
            // be read from its own call rather than inferred from its neighbours.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<bool>), false, false, false, true, 39, 0, 0, 0);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 40, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<int>), false, false, false, true, 41, 0, 0, 10);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(string), false, false, false, true, 42, 200, 0, 0);
            // The decimal fields at indexes 43 to 45 use scale 4 and precision 19, leaving at most
            // 15 digits left of the decimal point; for example 123456789012345.6789 fits, while a
            // value with a 16-digit whole part does not.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<decimal>), false, false, false, true, 43, 0, 4, 19);
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<decimal>), false, false, false, true, 44, 0, 4, 19);
            // This registration closes the sequence at index 45, for 46 fields in all; a field
            // appended to this element would continue with index 46 after this line.
            base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<decimal>), false, false, false, true, 45, 0, 4, 19);
        }
    }
}
