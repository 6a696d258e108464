/*
 * Registers field metadata for four entities with the LLBLGen Pro FieldInfoProviderBase, one Init
 * method per entity. Each method first binds that entity's field index enum to an element name,
 * then adds one entry per field giving its .NET type, primary key, foreign key, read-only and
 * nullable flags, field index, maximum length, scale and precision. Every element name and field
 * name comes from a NullEntity.b call that takes the method's own local num, so no name string
 * appears here. The methods share no state of their own; whatever they add is collected by the
 * base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field info provider which holds the field info of all entities</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes 30 fields with indexes 0 to 29 in order, with no gaps. Only index 0 is a
		/// primary key, and none is a foreign key. Only indexes 26 to 29 are nullable.
		/// </summary>
		private void InitUspsAccountEntityInfos()
		{
			// num is passed unchanged as the second argument to every NullEntity.b call in this
			// method. Each of the other three methods has its own value.
			int num = 7;
			// The enum is registered before any field entry, and each later fieldIndex argument
			// pairs its entry with the UspsAccountFieldIndex member of that value.
			base.AddFieldIndexEnumForElementName(typeof(UspsAccountFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num));
			// The arguments are read in order: long, isPrimaryKey true, isForeignKey false,
			// isReadOnly true, isNullable false, index 0, maxLength 0, scale 0 and precision 19.
			// Precision 19 is the digit count of a 64-bit integer.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// Read-only byte array that is not a key. Its maxLength 2147483647 is int.MaxValue, so
			// no practical length cap is recorded.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// String fields give their column width as maxLength, here 50. Widths in this method
			// range from 20 up to 400 at index 4, and scale and precision stay 0.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 2, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 3, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 4, 400, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 5, 30, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 6, 30, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 7, 30, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 8, 30, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 9, 60, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 10, 60, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 11, 60, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 12, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 13, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 14, 20, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 15, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 16, 25, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 17, 100, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 18, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 19, 20, 0, 0);
			// Non-string numeric fields give maxLength 0 and carry precision instead: 10 for int,
			// as with 19 for long.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int), false, false, false, false, 20, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int), false, false, false, false, 21, 0, 0, 10);
			// DateTime and bool entries record no length, scale or precision.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(DateTime), false, false, false, false, 22, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int), false, false, false, false, 23, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int), false, false, false, false, 24, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool), false, false, false, false, 25, 0, 0, 0);
			// From here to the end, isNullable is true. Index 26 is a nullable string of width 50,
			// and 27 to 29 use the nullable types int?, Guid? and bool?, so the flag matches the
			// declared type.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, true, 26, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int?), false, false, false, true, 27, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(Guid?), false, false, false, true, 28, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool?), false, false, false, true, 29, 0, 0, 0);
		}

		/// <summary>
		/// Describes five fields, indexes 0 to 4. Every field except the key is nullable.
		/// </summary>
		private void InitUspsProfileEntityInfos()
		{
			// This method's num feeds every name lookup below.
			int num = 18;
			base.AddFieldIndexEnumForElementName(typeof(UspsProfileFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num));
			// Index 0 is both primary key and foreign key, is not read-only, and is a non-nullable
			// long with precision 19. Unlike the account key, its value is not flagged read-only.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), true, true, false, false, 0, 0, 0, 19);
			// Nullable long that is not marked as a foreign key. It keeps precision 19 even though
			// it may hold null.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long?), false, false, false, true, 1, 0, 0, 19);
			// Indexes 2 to 4 are nullable booleans with no length or precision.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool?), false, false, false, true, 2, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool?), false, false, false, true, 3, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool?), false, false, false, true, 4, 0, 0, 0);
		}

		/// <summary>
		/// Describes seven fields, indexes 0 to 6, none of them nullable. Only index 0 is a primary
		/// key, and only index 5 is a foreign key.
		/// </summary>
		private void InitUspsScanFormEntityInfos()
		{
			// This method's num feeds every name lookup below.
			int num = 13;
			base.AddFieldIndexEnumForElementName(typeof(UspsScanFormFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num));
			// Read-only long primary key, laid out the same way as the account key.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// Plain long, not a key and not nullable.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), false, false, false, false, 1, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 2, 100, 0, 0);
			// The widest string in this method, with maxLength 2048. Index 2 and index 6 use 100.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 3, 2048, 0, 0);
			// Non-nullable DateTime with no length or precision recorded.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(DateTime), false, false, false, false, 4, 0, 0, 0);
			// Index 5 is the only foreign key here. It is a required long, so every row must carry
			// a value for it.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), false, true, false, false, 5, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(string), false, false, false, false, 6, 100, 0, 0);
		}

		/// <summary>
		/// Describes 11 fields, indexes 0 to 10. The key at index 0 is both primary and foreign
		/// key. Indexes 6 and 7 are the only nullable fields, and only index 7 of the two is a
		/// foreign key.
		/// </summary>
		private void InitUspsShipmentEntityInfos()
		{
			// This method's num feeds every name lookup below.
			int num = 4;
			base.AddFieldIndexEnumForElementName(typeof(UspsShipmentFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num));
			// Same flags as the profile key: primary key and foreign key, writable, not nullable,
			// with precision 19.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), true, true, false, false, 0, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long), false, false, false, false, 1, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool), false, false, false, false, 2, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool), false, false, false, false, 3, 0, 0, 0);
			// Indexes 4 and 5 are non-nullable Guid fields. They record no length or precision.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(Guid), false, false, false, false, 4, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(Guid), false, false, false, false, 5, 0, 0, 0);
			// Nullable long that is not a foreign key. Compare the next entry, which differs only
			// in its isForeignKey flag and index.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long?), false, false, false, true, 6, 0, 0, 19);
			// Optional foreign key: isForeignKey and isNullable are both true, so a row may leave
			// this reference null.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(long?), false, true, false, true, 7, 0, 0, 19);
			// Required int with precision 10.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(int), false, false, false, false, 8, 0, 0, 10);
			// Indexes 9 and 10 are required booleans. They close the list at the last index of
			// UspsShipmentFieldIndex registered above.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool), false, false, false, false, 9, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", num), typeof(bool), false, false, false, false, 10, 0, 0, 0);
		}
	}
}
