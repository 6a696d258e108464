/*
 * Registers LLBLGen Pro field metadata for the entity whose fields are listed by
 * ShipmentFieldIndex. One call binds the enum to an element name, then 85 calls add fields with
 * indexes 0 through 84. No name is written as a literal: every element and field name comes from
 * NullEntity.GetString(string.Empty, id) with id held at 13. The fields are therefore
 * distinguished by the literal index together with the declared type, flags, length, scale and
 * precision. After the type, the arguments are primary key, foreign key, read-only, nullable,
 * field index, max length, scale and precision.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Model.Custom.EntityClasses;
    using RenvaTia.Data.Model.EntityClasses;

    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>
        /// Registers the field information of the shipment entity
        /// </summary>
        private void InitShipmentEntityInfos()
        {
            // id is never reassigned in this method, so every GetString call below receives the
            // same pair of arguments.
            int id = 13;
            // The integer indexes in the calls below refer to this enum. Because they are written
            // as literals rather than as casts of enum members, a change to the enum's order is
            // not reflected here on its own.
            this.AddFieldIndexEnumForElementName(typeof(ShipmentFieldIndex), NullEntity.GetString(string.Empty, id));

            // Index 0 is the only primary key: an Int64 with precision 19, also flagged read-only.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(long), true, false, true, false, 0, 0, 0, 19);
            // Index 1 is a read-only byte array whose length, int.MaxValue, is the largest value
            // the parameter can carry. It is not a key.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
            // Index 2 is an Int64 foreign key with the nullable flag false, unlike the foreign
            // keys at indexes 8, 9, 14 and 15, which are nullable.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(long), false, true, false, false, 2, 0, 0, 19);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 3, 0, 0, 10);
            // Doubles such as index 4 declare precision 38 with scale 0. Index 5 below is the only
            // double with a nonzero scale, 9 of its 29 digits after the point.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(double), false, false, false, false, 4, 0, 0, 38);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(double), false, false, false, false, 5, 0, 9, 29);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 6, 0, 0, 0);
            // Index 7 is a nullable DateTime. For value types, this entity always sets the
            // Nullable<T> type and the nullable flag together.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
            // Indexes 8 and 9 are optional foreign keys: Nullable<long> with both the foreign-key
            // and the nullable flags set.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<long>), false, true, false, true, 8, 0, 0, 19);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<long>), false, true, false, true, 9, 0, 0, 19);
            // Index 10 is a DateTime whose nullable flag is false, so a value is declared as
            // always present.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.DateTime), false, false, false, false, 10, 0, 0, 0);
            // Decimal index 11, like index 18, allows 19 digits with 4 after the point, which
            // gives a largest magnitude of 999999999999999.9999.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(decimal), false, false, false, false, 11, 0, 4, 19);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 12, 0, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<System.DateTime>), false, false, false, true, 13, 0, 0, 0);
            // Indexes 14 and 15 repeat the optional foreign-key pattern of indexes 8 and 9.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<long>), false, true, false, true, 14, 0, 0, 19);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<long>), false, true, false, true, 15, 0, 0, 19);
            // Strings carry their length limit in the max length argument and leave scale and
            // precision at 0. Here the limit is 50 characters; indexes 21 to 23 allow 30.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 16, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 17, 0, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(decimal), false, false, false, false, 18, 0, 4, 19);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 19, 0, 0, 10);
            // Index 20 is the only nullable Int32 in this entity. The other ints have precision
            // 10, the digit count of 2147483647.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<int>), false, false, false, true, 20, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 21, 30, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 22, 30, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 23, 30, 0, 0);
            // Indexes 21 to 33 form a run of strings sized 30, 30, 30, 60, 60, 60, 60, 50, 50, 20,
            // 50, 35 and 100.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 24, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 25, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 26, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 27, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 28, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 29, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 30, 20, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 31, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 32, 35, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 33, 100, 0, 0);
            // Indexes 34 and 35 are Int32 fields with the nullable flag false, sized with
            // precision 10.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 34, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 35, 0, 0, 10);
            // Index 36 allows 300 characters, the largest size among the strings not declared with
            // int.MaxValue.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 36, 300, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 37, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 38, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 39, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 40, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 41, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 42, 0, 0, 0);
            // Index 43 is a long with precision 19 like the keys, but it carries no key flags and
            // its nullable flag is false.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(long), false, false, false, false, 43, 0, 0, 19);
            // Indexes 44 to 57 repeat the sizes of indexes 21 to 33 in the same order, with one
            // extra 25-character field at index 55.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 44, 30, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 45, 30, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 46, 30, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 47, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 48, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 49, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 50, 60, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 51, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 52, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 53, 20, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 54, 50, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 55, 25, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 56, 35, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 57, 100, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 58, 50, 0, 0);
            // Indexes 59 and 60 are bools whose nullable flag is false, so a value is declared as
            // always present.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 59, 0, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 60, 0, 0, 0);
            // Indexes 61, 62, 64 and 67 are Int32 fields with the nullable flag false and
            // precision 10.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 61, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 62, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 63, 100, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 64, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 65, 100, 0, 0);
            // Index 66 is a byte with precision 3, the digit count of its largest value, 255.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(byte), false, false, false, false, 66, 0, 0, 3);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 67, 0, 0, 10);
            // Indexes 68 and 69 are a string and a byte array, both with length int.MaxValue.
            // Neither is read-only, unlike index 1.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 68, int.MaxValue, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(byte[]), false, false, false, false, 69, int.MaxValue, 0, 0);
            // Index 70 is a string of up to 128 characters.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 70, 128, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(int), false, false, false, false, 71, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(double), false, false, false, false, 72, 0, 0, 38);
            // Index 73 holds a nullable RenvaTia.Settings.UIMode enum declared with precision 10,
            // the same size as an Int32 field.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<global::RenvaTia.Settings.UIMode>), false, false, false, true, 73, 0, 0, 10);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 74, 0, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(bool), false, false, false, false, 75, 0, 0, 0);
            // Index 76 is a long with the nullable flag false and no key flags.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(long), false, false, false, false, 76, 0, 0, 19);
            // Indexes 77 and 78 are nullable bools, the only optional flags in this entity; all
            // other bools have the nullable flag false.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<bool>), false, false, false, true, 77, 0, 0, 0);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<bool>), false, false, false, true, 78, 0, 0, 0);
            // Index 79 is a string, which is already a reference type, so the true nullable flag
            // is the only place this field is marked optional. Every other string here passes
            // false.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, true, 79, 25, 0, 0);
            // Index 80 is a nullable DateTime with precision 3, whereas the earlier DateTime
            // fields pass 0. Indexes 82 and 83 use the same setting.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<System.DateTime>), false, false, false, true, 80, 0, 0, 3);
            // Index 81 has the TrackingStatus enum type with precision 3, and its nullable flag is
            // false.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(global::Selteza.Shared.Enums.TrackingStatus), false, false, false, false, 81, 0, 0, 3);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<System.DateTime>), false, false, false, true, 82, 0, 0, 3);
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(System.Nullable<System.DateTime>), false, false, false, true, 83, 0, 0, 3);
            // This is the last field, a 10-character string. Indexes run from 0 to 84 with no gaps
            // or repeats.
            this.AddElementFieldInfo(NullEntity.GetString(string.Empty, id), NullEntity.GetString(string.Empty, id), typeof(string), false, false, false, false, 84, 10, 0, 0);
        }
    }
}
