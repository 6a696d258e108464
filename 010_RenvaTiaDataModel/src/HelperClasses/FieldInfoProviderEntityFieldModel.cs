/*
 * Registers per-field metadata with the LLBLGen field-info base class for five entity types. Each
 * method first ties that entity's field-index enum to an element name, then adds one entry per
 * field with its CLR type, key and read-only flags, index, length, scale and precision. Every
 * element and field name comes from NullEntity.ResolveStringByLanguageFile, called with the
 * method's local typeValue, rather than being written out. The methods share only what the base
 * class gathers, and each one makes field 0 a read-only Int64 primary key and field 1 a read-only
 * Byte[] of length int.MaxValue.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>FieldInfoProvider for the ShipmentCustomsItemEntity
	/// EntityType and the ShippingPrintOutputEntity EntityType and the ShippingDefaultsRuleEntity EntityType and the ShippingOriginEntity EntityType and the ShipmentReturnItemEntity EntityType.</summary>
	internal partial class FieldInfoProviderEntityFieldModel : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes ShipmentCustomsItem as twelve fields, indexes 0 through 11 with no gaps, so
		/// the last index is one less than the number of entries.
		/// </summary>
		private void AddFieldInfoShipmentCustomsItem11()
		{
			// Every name lookup below passes this value as its second argument; the ShippingOrigin
			// method also uses 11, so the two methods pass identical arguments to each lookup.
			int typeValue = 11;
			// The enum is mapped to the element name before any field entries are added, so each
			// index passed below is read against ShipmentCustomsItemFieldIndex.
			AddFieldIndexEnumForElementName(typeof(ShipmentCustomsItemFieldIndex), NullEntity.ResolveStringByLanguageFile("", typeValue));
			// In the base class's signature the arguments after the type are primary key, foreign
			// key, read-only, nullable, field index, max length, scale and precision; here field 0
			// is a read-only, non-nullable Int64 key whose precision of 19 is the digit count of
			// Int64.MaxValue.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// Byte arrays get 2147483647, which is int.MaxValue, as their length with zero scale
			// and precision, and this field is also flagged read-only.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// Only this field is flagged as a foreign key in this entity; it is writable, unlike
			// fields 0 and 1.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 3, 150, 0, 0);
			// Double fields carry precision 38 and scale 0, and no length, as with both Double
			// entries in this method.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Double), false, false, false, false, 4, 0, 0, 38);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Double), false, false, false, false, 5, 0, 0, 38);
			// Scale 4 with precision 19 allows 19 digits, 4 after the point, so a value such as
			// 123456789012345.6789 fits, with 15 digits before it.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Decimal), false, false, false, false, 6, 0, 4, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 7, 50, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			// Int32 uses precision 10, the digit count of 2147483647.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int32), false, false, false, false, 9, 0, 0, 10);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Decimal), false, false, false, false, 10, 0, 4, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 11, 100, 0, 0);
		}

		/// <summary>
		/// Describes ShipmentReturnItem as nine fields whose first three match ShipmentCustomsItem
		/// in type and flags: key, read-only byte array, and Int64 foreign key.
		/// </summary>
		private void AddFieldInfoShipmentReturnItem8()
		{
			int typeValue = 8;
			AddFieldIndexEnumForElementName(typeof(ShipmentReturnItemFieldIndex), NullEntity.ResolveStringByLanguageFile("", typeValue));
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			// String entries put the maximum character count in the length slot and leave scale
			// and precision at zero; this entity's strings allow 300, 300, 100 and 300 characters.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 3, 300, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Double), false, false, false, false, 4, 0, 0, 38);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Double), false, false, false, false, 5, 0, 0, 38);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 6, 300, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 7, 100, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 8, 300, 0, 0);
		}

		/// <summary>
		/// Describes ShippingDefaultsRule as six fields; beyond the key and byte-array pair it has
		/// only Int32 and Int64 numbers, none flagged as foreign keys.
		/// </summary>
		private void AddFieldInfoShippingDefaultsRule1()
		{
			int typeValue = 1;
			AddFieldIndexEnumForElementName(typeof(ShippingDefaultsRuleFieldIndex), NullEntity.ResolveStringByLanguageFile("", typeValue));
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			// This Int64 and the one after it are neither key nor foreign key, so they are entered
			// as plain numeric fields with precision 19.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), false, false, false, false, 3, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), false, false, false, false, 4, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
		}

		/// <summary>
		/// Describes ShippingOrigin as eighteen fields: the usual key and byte array, then sixteen
		/// string fields at indexes 2 through 17.
		/// </summary>
		private void AddFieldInfoShippingOrigin11()
		{
			int typeValue = 11;
			AddFieldIndexEnumForElementName(typeof(ShippingOriginFieldIndex), NullEntity.ResolveStringByLanguageFile("", typeValue));
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// From here on each entry differs only in its index and maximum length, which ranges
			// from 20 to 100 characters in this method.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 3, 30, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 4, 30, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 5, 30, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 6, 35, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 7, 60, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 8, 60, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 9, 60, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 10, 50, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 11, 50, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 12, 20, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 13, 50, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 14, 25, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 15, 35, 0, 0);
			// The longest string in this entity, at 100 characters, sits at index 16, just before
			// the last entry.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 16, 100, 0, 0);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 17, 50, 0, 0);
		}

		/// <summary>
		/// Describes ShippingPrintOutput as four fields, the smallest set in this class: key, byte
		/// array, one Int32 and one string.
		/// </summary>
		private void AddFieldInfoShippingPrintOutput2()
		{
			int typeValue = 2;
			AddFieldIndexEnumForElementName(typeof(ShippingPrintOutputFieldIndex), NullEntity.ResolveStringByLanguageFile("", typeValue));
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// An Int32 field, precision 10 and not a foreign key, between the byte array and the
			// closing string.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			// The final field is a string of at most 50 characters at index 3, so this entity's
			// indexes run 0 through 3.
			AddElementFieldInfo(NullEntity.ResolveStringByLanguageFile("", typeValue), NullEntity.ResolveStringByLanguageFile("", typeValue), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
		}

	}
}
