/*
 * Registers column metadata for five entities with LLBLGen Pro's FieldInfoProviderBase. Each Init
 * method sets a fixed tableIndex and uses it to pick the table's unique name from
 * NullEntity.TableUniqueNameList and its column names from the row at the same index of
 * NullEntity.DbFieldNameList. It then registers the entity's field-index enum under that name and
 * adds one field info per column. The methods share no state of their own beyond what the base
 * class collects, and they differ only in index, enum type and column list.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
/// <summary>
/// Describes eight columns: an Int64 key, an Int64 foreign key, five Int32 columns and a String of
/// length 3.
/// </summary>
private void InitUPSLocalRatingZoneMappingFieldInfos()
		{
			// Selects both the element name and the column-name row. If it points at another
			// table, this enum and these types get attached to that table's names, and an index
			// past the list's end throws IndexOutOfRangeException.
			int tableIndex = 18;
			// The enum is registered under the same element name that every AddElementFieldInfo
			// call below uses, so the enum and the field infos are grouped under one name.
			AddFieldIndexEnumForElementName(typeof(UpsLocalRatingZoneFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex]);
			// The arguments follow AddElementFieldInfo's order: element name, column name, .NET
			// type, primary key, foreign key, read-only, nullable, field index, max length, scale,
			// precision. Here that means a non-nullable, read-only Int64 primary key with
			// precision 19, the digit count of long.MaxValue (9223372036854775807).
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][0], typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
			// Second flag set means foreign key. It is not read-only, unlike the key above, so it
			// can be assigned.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][1], typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
			// Int32 columns carry precision 10, the digit count of int.MaxValue (2147483647).
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][2], typeof(System.Int32), false, false, false, false, 2, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][3], typeof(System.Int32), false, false, false, false, 3, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][4], typeof(System.Int32), false, false, false, false, 4, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][5], typeof(System.Int32), false, false, false, false, 5, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][6], typeof(System.Int32), false, false, false, false, 6, 0, (byte)0, (byte)10);
			// For strings, the max length argument holds the length (3 here), and scale and
			// precision stay 0.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][7], typeof(System.String), false, false, false, false, 7, 3, (byte)0, (byte)0);
		}
/// <summary>
/// Describes three columns: an Int64 key, a DateTime and a binary column.
/// </summary>
private void InitUPSLocalRatingZoneMappingFileFieldInfos()
		{
			// Index 0 is the first entry of both lists, and the method name does not decide which
			// entry is used; only this number does.
			int tableIndex = 0;
			AddFieldIndexEnumForElementName(typeof(UpsLocalRatingZoneFileFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex]);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][0], typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
			// DateTime is given precision 7 and no length.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][1], typeof(System.DateTime), false, false, false, false, 1, 0, (byte)0, (byte)7);
			// A max length of int.MaxValue sets no practical limit on the binary value's size.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][2], typeof(System.Byte[]), false, false, false, false, 2, int.MaxValue, (byte)0, (byte)0);
		}
/// <summary>
/// The widest mapping here, with 25 columns (indices 0 to 24) mixing integers, doubles, booleans,
/// decimals and strings.
/// </summary>
private void InitUPSPackageFieldInfos()
		{
			// Row 14 of DbFieldNameList must hold at least 25 names, since indices up to 24 are
			// read below; a shorter row throws at initialization.
			int tableIndex = 14;
			AddFieldIndexEnumForElementName(typeof(UpsPackageFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex]);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][0], typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
			// Same key/foreign-key pair as the other mappings: column 0 is the read-only Int64
			// primary key and column 1 an Int64 foreign key.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][1], typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][2], typeof(System.Int32), false, false, false, false, 2, 0, (byte)0, (byte)10);
			// Doubles are described with precision 38 and scale 0.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][3], typeof(System.Double), false, false, false, false, 3, 0, (byte)0, (byte)38);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][4], typeof(System.Int64), false, false, false, false, 4, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][5], typeof(System.Double), false, false, false, false, 5, 0, (byte)0, (byte)38);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][6], typeof(System.Double), false, false, false, false, 6, 0, (byte)0, (byte)38);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][7], typeof(System.Double), false, false, false, false, 7, 0, (byte)0, (byte)38);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][8], typeof(System.Double), false, false, false, false, 8, 0, (byte)0, (byte)38);
			// Booleans get neither length nor precision.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][9], typeof(System.Boolean), false, false, false, false, 9, 0, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][10], typeof(System.Boolean), false, false, false, false, 10, 0, (byte)0, (byte)0);
			// A Decimal with scale 4 and precision 19 holds up to 15 digits before the point and 4
			// after, e.g. 123456789012345.6789.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][11], typeof(System.Decimal), false, false, false, false, 11, 0, (byte)4, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][12], typeof(System.Boolean), false, false, false, false, 12, 0, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][13], typeof(System.Decimal), false, false, false, false, 13, 0, (byte)4, (byte)19);
			// Each string column carries its own max length (50, 50, 35, 15, 4 in this method);
			// changing one should match the column's size in the database.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][14], typeof(System.String), false, false, false, false, 14, 50, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][15], typeof(System.String), false, false, false, false, 15, 50, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][16], typeof(System.Boolean), false, false, false, false, 16, 0, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][17], typeof(System.Boolean), false, false, false, false, 17, 0, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][18], typeof(System.String), false, false, false, false, 18, 35, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][19], typeof(System.String), false, false, false, false, 19, 15, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][20], typeof(System.String), false, false, false, false, 20, 4, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][21], typeof(System.Boolean), false, false, false, false, 21, 0, (byte)0, (byte)0);
			// The field index argument repeats the position read from DbFieldNameList; the two
			// numbers are kept equal in every call in this file.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][22], typeof(System.Int32), false, false, false, false, 22, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][23], typeof(System.Double), false, false, false, false, 23, 0, (byte)0, (byte)38);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][24], typeof(System.Boolean), false, false, false, false, 24, 0, (byte)0, (byte)0);
		}
/// <summary>
/// Describes six columns: the usual key and foreign key, a String of length 3, two Int32 columns
/// and a Decimal(19,4).
/// </summary>
private void InitUPSPackageRateFieldInfos()
		{
			// Row 12 supplies both the element name and the six column names used below.
			int tableIndex = 12;
			AddFieldIndexEnumForElementName(typeof(UpsPackageRateFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex]);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][0], typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][1], typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][2], typeof(System.String), false, false, false, false, 2, 3, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][3], typeof(System.Int32), false, false, false, false, 3, 0, (byte)0, (byte)10);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][4], typeof(System.Int32), false, false, false, false, 4, 0, (byte)0, (byte)10);
			// Same Decimal precision and scale as the money-like columns in the package mapping
			// above.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][5], typeof(System.Decimal), false, false, false, false, 5, 0, (byte)4, (byte)19);
		}
/// <summary>
/// Describes five columns with the same layout as the start of the package rate mapping, but
/// without the second Int32 column.
/// </summary>
private void InitUPSPricePerPoundFieldInfos()
		{
			// Index 1 is the second entry of each NullEntity list.
			int tableIndex = 1;
			AddFieldIndexEnumForElementName(typeof(UpsPricePerPoundFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex]);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][0], typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][1], typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][2], typeof(System.String), false, false, false, false, 2, 3, (byte)0, (byte)0);
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][3], typeof(System.Int32), false, false, false, false, 3, 0, (byte)0, (byte)10);
			// The field index 4 here is the last one, so this element has five fields, numbered 0
			// to 4.
			AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.TableUniqueNameList[tableIndex], RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DbFieldNameList[tableIndex][4], typeof(System.Decimal), false, false, false, false, 4, 0, (byte)4, (byte)19);
		}
	}
}
