/*
 * Registers field metadata for three elements with the LLBLGen field info provider, in the same
 * partial FieldInfoProvider class. Each method first registers the element's field index enum. It
 * then adds one field per integer index, starting at 0, giving the field's CLR type, key,
 * read-only and nullable flags, maximum length, scale and precision. All element and field names
 * come from NullEntity.b calls on an empty string and a per-method local. The integer indices must
 * follow the member order of the matching enum.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using RenvaTia.Data.Model.Custom.EntityClasses;

	/// <summary>Singleton implementation of the FieldInfoProvider.</summary>
	internal partial class FieldInfoProvider : FieldInfoProviderBase
	{
		/// <summary>Inits StatusPresetEntity's FieldInfo objects</summary>
		private void InitStatusPresetEntityInfos()
		{
			// Every NullEntity.b call in this method gets this value and an empty string; Store
			// and SystemData use their own values, 10 and 11.
			int id = 18;
			// Registered first, because the indices 0 to 5 below are positions in
			// StatusPresetFieldIndex.
			this.AddFieldIndexEnumForElementName(typeof(StatusPresetFieldIndex), NullEntity.b("", id));
			// After the type, the arguments are primary key, foreign key, read-only, nullable,
			// field index, maximum length, scale and precision; index 0 is a read-only Int64 key.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// A read-only byte array capped at int.MaxValue, the same shape as index 1 of the
			// other two elements.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			// The only foreign key here is flagged nullable, so the reference may be absent.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long?), false, true, false, true, 2, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 3, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 5, 0, 0, 0);
		}

		/// <summary>Inits StoreEntity's FieldInfo objects</summary>
		private void InitStoreEntityInfos()
		{
			int id = 10;
			// The indices 0 to 38 below are positions in StoreFieldIndex, 39 fields in all.
			this.AddFieldIndexEnumForElementName(typeof(StoreFieldIndex), NullEntity.b("", id));
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			// A 150-character cap. Indices 3 and 25 use int.MaxValue instead, the largest value
			// the length parameter accepts.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 2, 150, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 3, int.MaxValue, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 4, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 5, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 6, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 7, 75, 0, 0);
			// Indices 8 to 19 carry the same string lengths as Order indices 18 to 29, for example
			// 60 for the first four and 100 at index 18.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 8, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 9, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 10, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 11, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 12, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 13, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 14, 20, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 15, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 16, 35, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 17, 35, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 18, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 19, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 20, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 21, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 22, 0, 0, 0);
			// Indices 23 and 24 register an enum type directly, with precision 10 as for Int32.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Selteza.Shared.Enums.AddressValidationStoreSettingType), false, false, false, false, 23, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Selteza.Shared.Enums.AddressValidationStoreSettingType), false, false, false, false, 24, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 25, int.MaxValue, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, false, false, false, 26, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 27, 10, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 28, 10, 0, 0);
			// Indices 29 to 33 and 35 to 37 are nullable, while 34 and 38 are non-nullable
			// Booleans.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 29, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long?), false, false, false, true, 30, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long?), false, false, false, true, 31, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 32, 255, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Guid?), false, false, false, true, 33, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 34, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 35, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 36, 100, 0, 0);
			// The 2048-character cap is the largest finite one in this method.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 37, 2048, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 38, 0, 0, 0);
		}

		/// <summary>Inits SystemDataEntity's FieldInfo objects</summary>
		private void InitSystemDataEntityInfos()
		{
			int id = 11;
			this.AddFieldIndexEnumForElementName(typeof(SystemDataFieldIndex), NullEntity.b("", id));
			// The primary key is a Boolean that is not read-only, so the element can hold at most
			// two distinct key values, true and false.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), true, false, false, false, 0, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			// The Guid and DateTime fields here are not nullable and, as unsized types, record
			// precision 0.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Guid), false, false, false, false, 2, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(DateTime), false, false, false, false, 3, 0, 0, 0);
			// The last field is a 30-character string, making five fields, 0 to 4, in all.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 30, 0, 0);
		}
	}
}
