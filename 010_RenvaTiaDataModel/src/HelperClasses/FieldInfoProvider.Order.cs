/*
 * Registers the field metadata of the Order element with the LLBLGen field info provider, as one
 * more part of the partial FieldInfoProvider class. It first registers the OrderFieldIndex enum
 * and then adds 93 fields with indices 0 to 92. Each field gets its CLR type, key, read-only and
 * nullable flags, maximum length, scale and precision. Every element name and field name argument
 * is the result of a NullEntity.b call on an empty string and the local key, so no name appears as
 * text here. The field indices are plain integers rather than enum casts, so they must follow the
 * member order of OrderFieldIndex.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Provides the field information for the entity fields.
    /// </summary>
    internal partial class FieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        /// <summary>Initializes the datafield and element field info structures for this element</summary>
        void InitOrderEntityInfos()
        {
            // Apart from an empty string, this value is the only input to every NullEntity.b call
            // in this method. The element name argument and each field name argument come from
            // those calls.
            int key = 14;

            // Registered before any field, because the integer field indices passed below, 0 to
            // 92, are positions in OrderFieldIndex; a field moved within the enum needs its
            // integer changed here as well.
            AddFieldIndexEnumForElementName(typeof(OrderFieldIndex), Custom.EntityClasses.NullEntity.b("", key));
            // After the type, the arguments are primary key, foreign key, read-only, nullable,
            // field index, maximum length, scale and precision. Index 0 is the primary key,
            // read-only and not nullable. Precision 19 is the digit count of Int64.MaxValue,
            // 9223372036854775807.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int64), true, false, true, false, 0, 0, 0, (byte)19);
            // Index 1 is a read-only byte array with maximum length 2147483647, that is
            // Int32.MaxValue. The other elements registered through NullEntity.b in this class use
            // the same field shape at index 1.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, (byte)0);
            // Indices 2 and 3 are the only foreign keys in this element. Both are non-nullable
            // Int64, so both must always hold a value.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int64), false, true, false, false, 2, 0, 0, (byte)19);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int64), false, true, false, false, 3, 0, 0, (byte)19);
            // Index 4 is a non-nullable Int64 with no key flag.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int64), false, false, false, false, 4, 0, 0, (byte)19);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 5, 50, 0, (byte)0);
            // Index 6 is a DateTime registered with precision 0; the precision passed is kept per
            // field and is not derived from the type.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.DateTime), false, false, false, false, 6, 0, 0, (byte)0);
            // Scale 4 with precision 19 leaves 15 digits before the decimal point and 4 after, for
            // example 123456789012345.6789.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Decimal), false, false, false, false, 7, 0, 4, (byte)19);
            // Indices 8 and 12 are both non-nullable strings capped at 100 characters.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 8, 100, 0, (byte)0);
            // Index 9 is a non-nullable Boolean, so it always holds either true or false.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Boolean), false, false, false, false, 9, 0, 0, (byte)0);
            // Index 10 has the same CLR type as index 6 but precision 7, so the two date fields
            // are not described alike.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.DateTime), false, false, false, false, 10, 0, 0, (byte)7);
            // Indices 11 and 13 are registered as System.Object and nullable, with no length,
            // scale or precision, so the metadata puts no size rule on them.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Object), false, false, false, true, 11, 0, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 12, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Object), false, false, false, true, 13, 0, 0, (byte)0);
            // Index 14 starts a long run of non-nullable strings, each with its own cap, 50
            // characters here.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 14, 50, 0, (byte)0);
            // Indices 15 to 36 and 37 to 58 have the same sequence of types and lengths, offset by
            // 22. For example, 18 and 40 are both 60-character strings, and 32 and 54 are both
            // 300-character strings. A length change in one block has a counterpart index in the
            // other.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 15, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 16, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 17, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 18, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 19, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 20, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 21, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 22, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 23, 50, 0, (byte)0);
            // Index 24 has the smallest cap in this run, 20 characters; index 46 mirrors it.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 24, 20, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 25, 50, 0, (byte)0);
            // Indices 26 and 27 are capped at 35 characters, mirrored by 48 and 49.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 26, 35, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 27, 35, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 28, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 29, 50, 0, (byte)0);
            // Indices 30 and 31 are Int32 with precision 10, the digit count of Int32.MaxValue,
            // 2147483647.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 30, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 31, 0, 0, (byte)10);
            // The 300-character field at index 32 sits between the Int32 groups and is matched by
            // index 54 in the second block.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 32, 300, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 33, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 34, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 35, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 36, 0, 0, (byte)10);
            // The second block starts here at index 37, mirroring index 15; its 15 strings run to
            // index 51.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 37, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 38, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 39, 30, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 40, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 41, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 42, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 43, 60, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 44, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 45, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 46, 20, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 47, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 48, 35, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 49, 35, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 50, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 51, 50, 0, (byte)0);
            // Indices 52 and 53 mirror 30 and 31 as Int32 fields with precision 10.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 52, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 53, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 54, 300, 0, (byte)0);
            // Indices 55 to 58 mirror 33 to 36 as four Int32 fields.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 55, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 56, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 57, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 58, 0, 0, (byte)10);
            // Index 59 is an extra Int32 with no counterpart in the first block, so the second
            // block is one field longer.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 59, 0, 0, (byte)10);
            // Indices 60 to 64 are the only fields besides 0 and 1 flagged read-only. They are
            // also nullable, so an entity may carry no value in them.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, true, true, 60, 300, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, true, true, 61, 300, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, true, true, 62, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, true, true, 63, 255, 0, (byte)0);
            // A nullable Double with precision 38 and no scale, the same size data as the Double
            // fields of the shipment element.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<double>), false, false, true, true, 64, 0, 0, (byte)38);
            // A plain Double with scale 9 and precision 29, the only field here besides index 7
            // with a non-zero scale.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Double), false, false, false, false, 65, 0, 9, (byte)29);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 66, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 67, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 68, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 69, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 70, 100, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 71, 64, 0, (byte)0);
            // Indices 72 and 73 are Int32, followed at 74 by an enum type with the same precision.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 72, 0, 0, (byte)10);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Int32), false, false, false, false, 73, 0, 0, (byte)10);
            // An enum type is recorded directly as the field type, with precision 10 as for the
            // Int32 fields.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(Selteza.Shared.Enums.CombineSplitStatusType), false, false, false, false, 74, 0, 0, (byte)10);
            // Index 75 and the strings at 77 to 81 hold at most 50 characters each and may not be
            // null, while index 76 between them may.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 75, 50, 0, (byte)0);
            // Indices 76, 86 and 92 are nullable DateTime fields, all with precision 0, unlike
            // index 10.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.DateTime>), false, false, false, true, 76, 0, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 77, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 78, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 79, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 80, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 81, 50, 0, (byte)0);
            // A nullable Guid with no size values; index 33 of the Store registration uses the
            // same shape.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.Guid>), false, false, false, true, 82, 0, 0, (byte)0);
            // Indices 83 and 85 are nullable Int64 fields without the foreign key flag, unlike 2
            // and 3.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.Int64>), false, false, false, true, 83, 0, 0, (byte)19);
            // Index 84 is a non-nullable Boolean; unsized types record 0 for length, scale and
            // precision.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Boolean), false, false, false, false, 84, 0, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.Int64>), false, false, false, true, 85, 0, 0, (byte)19);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.DateTime>), false, false, false, true, 86, 0, 0, (byte)0);
            // The five 50-character strings at indices 87 to 91 match the five at 77 to 81.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 87, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 88, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 89, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 90, 50, 0, (byte)0);
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.String), false, false, false, false, 91, 50, 0, (byte)0);
            // Index 92 is the last registration, so the method covers 93 fields, 0 to 92; a field
            // added after it takes index 93.
            AddElementFieldInfo(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), typeof(System.Nullable<System.DateTime>), false, false, false, true, 92, 0, 0, (byte)0);
        }
    }
}
