/*
 * Registers persistence metadata for three database elements with the LLBLGen persistence info
 * provider base. Each method first adds one element mapping that declares a field count, then adds
 * one field mapping per field, indexed from zero. Each field mapping carries its nullability flag,
 * maximum length, precision, scale, identity flag, .NET type and position. Every name passed in
 * comes from NullEntity.GetName, called with an empty string and the method's local id. The
 * methods share no state of their own beyond what the base class stores.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model
{
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        #region class PersistenceInfoProviderFor_19
        /// <summary>
        /// Maps an element of 12 fields: an identity key, a byte array, then a mix of Int64,
        /// string, double, decimal and Int32 columns.
        /// </summary>
        void InitClassPersistenceInfo_19()
        {
            // Every name below is resolved by passing this id to GetName, so changing it changes
            // every catalog, schema, table, column and type name registered here at once.
            int id = 19;
            // Declares 12 fields. That count matches the 12 AddElementFieldMapping calls below,
            // whose final arguments run from 0 to 11, so adding or removing a field means updating
            // both.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), 12, 0); 
            // Field 0 is a non-nullable Int64 flagged as identity, with a sequence name from
            // GetName. Its precision is 19 because long.MaxValue, 9223372036854775807, has 19
            // digits.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.GetName("", id), null, typeof(System.Int64), 0);
            // A byte array has no fixed size, so its maximum length is int.MaxValue and its
            // precision and scale are 0. From here on, the identity flag is false and the sequence
            // name is empty.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
            // A plain Int64 column: same precision as the key, but not an identity.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
            // For strings the length argument carries the limit, here 150, later 50, 20 and 100,
            // and precision stays 0. Numeric fields do the reverse, with length 0 and precision
            // set.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 150, 0, 0, false, "", null, typeof(System.String), 3);
            // Doubles are given precision 38 and scale 0, here and in the next field.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 38, 0, false, "", null, typeof(System.Double), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 38, 0, false, "", null, typeof(System.Double), 5);
            // Precision 19 with scale 4 leaves 15 digits before the point and 4 after, for example
            // 123456789012345.6789.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 4, false, "", null, typeof(System.Decimal), 6);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 50, 0, 0, false, "", null, typeof(System.String), 7);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 20, 0, 0, false, "", null, typeof(System.String), 8);
            // Int32 gets precision 10, the digit count of int.MaxValue, 2147483647.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 9);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 4, false, "", null, typeof(System.Decimal), 10);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 100, 0, 0, false, "", null, typeof(System.String), 11);
        }

        #endregion
        #region class PersistenceInfoProviderFor_17
        /// <summary>
        /// Maps an element of 9 fields. It follows the same key and byte-array layout as the method
        /// above but holds longer strings and no decimals.
        /// </summary>
        void InitClassPersistenceInfo_17()
        {
            int id = 17;
            // Declares 9 fields, matching the calls below with indices 0 to 8.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), 9, 0); 
            // As before, only field 0 is an identity with a sequence name.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.GetName("", id), null, typeof(System.Int64), 0);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
            // This string has a maximum length of 300. The later strings have limits of 300, 100
            // and 300.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 300, 0, 0, false, "", null, typeof(System.String), 3);
            // Two double columns follow, each with precision 38.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 38, 0, false, "", null, typeof(System.Double), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 38, 0, false, "", null, typeof(System.Double), 5);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 300, 0, 0, false, "", null, typeof(System.String), 6);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 100, 0, 0, false, "", null, typeof(System.String), 7);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 300, 0, 0, false, "", null, typeof(System.String), 8);
        }

        #endregion
        #region class PersistenceInfoProviderFor_16
        /// <summary>
        /// Maps an element of 6 fields built only from integer and byte-array columns.
        /// </summary>
        void InitClassPersistenceInfo_16()
        {
            int id = 17;
            // Declares 6 fields, matching the six calls below with indices 0 to 5.
            base.AddElementMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), 6, 0); 
            // Field 0 is again the only identity: a non-nullable Int64 with precision 19 and a
            // sequence name.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.GetName("", id), null, typeof(System.Int64), 0);
            // A byte array with length int.MaxValue, as in the other two elements.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
            // Int32 columns use precision 10 and Int64 columns use 19, with length and scale left
            // at 0.
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 3);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 4);
            base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), Custom.EntityClasses.NullEntity.GetName("", id), false, Custom.EntityClasses.NullEntity.GetName("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
        }

        #endregion
    }
}
