/*
 * Registers field metadata for a group of entities with the LLBLGen Pro field-info base class, so
 * a field can be found by element name and field name when it sits outside an IEntityFields
 * instance. Each Init method handles one entity. It picks an entry in EntityNames and FieldNames
 * through a local typeValue. It then registers the entity's field-index enum under that element
 * name. Finally it adds one descriptor per field. Each descriptor carries the .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the field index, the maximum length, the
 * scale and the precision.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// General info class. Instantiated once per typed set.
    /// This class is used when fields need to be accessed by field object element name. 
    /// Field objects outside an IEntityFields instance can retrieve the corresponding fieldindex using this class.
    /// </summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>
        /// Registers the LabelSheet entity's 13 fields, with indexes 0 through 12, in enum order.
        /// </summary>
        private void Init118()
        {
            int typeValue = 12;

            //  Public Enum LabelSheetFieldIndex
            AddFieldIndexEnumForElementName(typeof(LabelSheetFieldIndex), EntityNames[typeValue]);

            // The Int64 key is flagged primary key and read-only, so its value is not meant to be
            // set by callers. Its precision of 19 is the digit count of Int64.MaxValue
            // (9223372036854775807).
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);

            // A byte array with maximum length 2147483647 (int.MaxValue) is in effect unbounded.
            // Its read-only flag is set even though it is not a key.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);

            // The string fields declare a maximum length, here 100 characters, and leave precision
            // at 0. Numeric fields do the reverse.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 2, 100, 0, 0);

            // The Double fields at indexes 3 to 10 all share precision 38 and scale 0, and none of
            // them is nullable.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 3, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 4, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 5, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 6, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 7, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double),
            false, false, false, false, 8, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 9, 0, 0, 38);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Double), false, false, false, false, 10, 0, 0, 38);

            // Int32 fields use precision 10, which is the digit count of Int32.MaxValue
            // (2147483647).
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int32), false, false, false, false, 11, 0, 0, 10);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int32), false, false, false, false, 12, 0, 0, 10);
        }

        /// <summary>
        /// The field indexes here start at 93 rather than 0. Each index passed must equal that
        /// field's value in LemonStandOrderFieldIndex, or name lookups will return the wrong slot.
        /// </summary>
        private void Init114()
        {
            int typeValue = 8;

            //  Public Enum LemonStandOrderFieldIndex
            AddFieldIndexEnumForElementName(typeof(LemonStandOrderFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 93, 0, 0, 19);

            // This order-number-style string is limited to 20 characters.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 94, 20, 0, 0);
        }

        /// <summary>
        /// Fields take indexes 37 to 40, matching LemonStandOrderItemFieldIndex. The key is again a
        /// read-only Int64 primary key.
        /// </summary>
        private void Init43()
        {
            int typeValue = 3;

            //  Public Enum LemonStandOrderItemFieldIndex
            AddFieldIndexEnumForElementName(typeof(LemonStandOrderItemFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 37, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 38, 100, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 39, 255, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 40, 100, 0, 0);
        }

        /// <summary>
        /// The search entity's first field is a read-only primary key at index 0. The field at
        /// index 1 is flagged as a foreign key.
        /// </summary>
        private void Init48()
        {
            int typeValue = 14;

            //  Public Enum LemonStandOrderSearchFieldIndex
            AddFieldIndexEnumForElementName(typeof(LemonStandOrderSearchFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);

            // Foreign-key flag set, primary-key flag clear. This Int64 is what ties a search row
            // to its related entity.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 2, 20, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 3, 0, 0, 19);
        }

        /// <summary>
        /// Unlike the order entities, the store's primary key is not flagged read-only, so its
        /// value can be assigned.
        /// </summary>
        private void Init47()
        {
            int typeValue = 14;

            //  Public Enum LemonStandStoreFieldIndex
            AddFieldIndexEnumForElementName(typeof(LemonStandStoreFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, false, false, 39, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 40, 100, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 41, 255, 0, 0);

            // This field is the only one in the document registered as nullable. It is a string
            // with the int.MaxValue length limit.
            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, true, 42, 2147483647, 0, 0);
        }

        /// <summary>
        /// Indexes 99 and 100 continue the numbering in MagentoOrderFieldIndex. Only the first
        /// field is a key.
        /// </summary>
        private void Init31()
        {
            int typeValue = 19;

            //  Public Enum MagentoOrderFieldIndex
            AddFieldIndexEnumForElementName(typeof(MagentoOrderFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 99, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 100, 0, 0, 19);
        }

        /// <summary>
        /// Mirrors the other search entities: a primary key at 0, a foreign key at 1, and two plain
        /// Int64 columns at 2 and 3.
        /// </summary>
        private void Init29()
        {
            int typeValue = 6;

            //  Public Enum MagentoOrderSearchFieldIndex
            AddFieldIndexEnumForElementName(typeof(MagentoOrderSearchFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 2, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 3, 0, 0, 19);
        }

        /// <summary>
        /// The store key is assignable, as in the LemonStand store. The Boolean fields pass
        /// precision 0, since precision does not apply to them.
        /// </summary>
        private void Init30()
        {
            int typeValue = 7;

            //  Public Enum MagentoStoreFieldIndex
            AddFieldIndexEnumForElementName(typeof(MagentoStoreFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, false, false, 63, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Boolean), false, false, false, false, 64, 0, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int32), false, false, false, false, 65, 0, 0, 10);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Boolean), false, false, false, false, 66, 0, 0, 0);
        }

        /// <summary>
        /// Indexes 93 to 97 match MarketplaceAdvisorOrderFieldIndex. The one string field is
        /// limited to 50 characters.
        /// </summary>
        private void Init3()
        {
            int typeValue = 2;

            //  Public Enum MarketplaceAdvisorOrderFieldIndex
            AddFieldIndexEnumForElementName(typeof(MarketplaceAdvisorOrderFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 93, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 94, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 95, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 96, 50, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 97, 0, 0, 19);
        }

        /// <summary>
        /// The key is at index 0, a foreign key at 1, a 50-character string at 2 and two Int64
        /// values at 3 and 4, in that enum order.
        /// </summary>
        private void Init2()
        {
            int typeValue = 19;

            //  Public Enum MarketplaceAdvisorOrderSearchFieldIndex
            AddFieldIndexEnumForElementName(typeof(MarketplaceAdvisorOrderSearchFieldIndex), EntityNames[typeValue]);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.String), false, false, false, false, 2, 50, 0, 0);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 3, 0, 0, 19);

            AddElementFieldInfo(EntityNames[typeValue], FieldNames[typeValue], typeof(System.Int64), false, false, false, false, 4, 0, 0, 19);
        }
    }
}
