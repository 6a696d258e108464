/*
 * Registers LLBLGen Pro field metadata for seven entities, one private method each, whose field
 * index enums are AuditFieldIndex, AuditChangeFieldIndex, AuditChangeDetailFieldIndex,
 * BestRateExcludedAccountFieldIndex, BestRateProfileFieldIndex, BestRateShipmentFieldIndex and
 * BigCommerceOrderItemFieldIndex. Each method follows the same steps: it fixes a mapping id,
 * resolves an element name from it through NullEntity.GetActualElementName, registers the field
 * index enum under that name, and then adds one field info per field in field-index order. The
 * methods share no state, because every value they use is a local. Each AddElementFieldInfo call
 * passes the .NET type, then flags for primary key, foreign key, read-only and nullable, then the
 * field index, maximum length, scale and precision.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field info provider which registers the field info of the entities
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Inits AuditEntity's FieldInfo objects
		/// </summary>
		private void InitAuditEntityInfo()
		{
			// The alias context is passed together with the mapping id to every name lookup in
			// this method, so the enum and all the fields are registered under one element name.
			var aliasContext = "";
			// Each method uses a different mapping id (15, 12, 19, 7, 5, 6 and 14), so each entity
			// resolves its own element name.
			int mappingId = 15;
			AddFieldIndexEnumForElementName(typeof(AuditFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// Index 1 is a read-only byte array that is not nullable, and its maximum length is
			// int.MaxValue (2147483647), the largest length an int can express.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, false, false, false, 2, 0, 0, 19);
			// Indexes 3 and 4 are the only foreign keys here. Their precision is 19 because
			// Int64's maximum, 9,223,372,036,854,775,807, has 19 digits.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, true, false, false, 3, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, true, false, false, 4, 0, 0, 19);
			// The int fields use precision 10 because int's maximum, 2,147,483,647, has 10 digits.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(int), false, false, false, false, 5, 0, 0, 10);
			// This is the first nullable field: a string limited to 100 characters.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 6, 100, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(DateTime), false, false, false, false, 7, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(int), false, false, false, false, 8, 0, 0, 10);
			// The nullable flag is true here and the CLR type is Nullable<Int64>, so a missing
			// value maps to null rather than to zero.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Nullable<Int64>), false, false, false, true, 9, 0, 0, 19);
			// Index 10 is the last field, so AuditFieldIndex is expected to cover 0 through 10.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(bool), false, false, false, false, 10, 0, 0, 0);
		}

		/// <summary>
		/// Inits AuditChangeEntity's FieldInfo objects
		/// </summary>
		private void InitAuditChangeEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 12;
			// This entity has four fields, indexes 0 to 3, and none of them is nullable.
			AddFieldIndexEnumForElementName(typeof(AuditChangeFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// Index 1 is the only foreign key here, a non-nullable long.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), false, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(int), false, false, false, false, 2, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, false, false, false, 3, 0, 0, 19);
		}

		/// <summary>
		/// Inits AuditChangeDetailEntity's FieldInfo objects
		/// </summary>
		private void InitAuditChangeDetailEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 19;
			// This entity has ten fields, indexes 0 to 9. Its key at index 0 is read-only like the
			// Audit key, and two of its fields are foreign keys.
			AddFieldIndexEnumForElementName(typeof(AuditChangeDetailFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, true, false, false, 2, 0, 0, 19);
			// A required string of at most 50 characters.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, false, 3, 50, 0, 0);
			// The byte fields at indexes 4 and 5 use precision 3 because a byte's maximum, 255,
			// has three digits.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(byte), false, false, false, false, 4, 0, 0, 3);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(byte), false, false, false, false, 5, 0, 0, 3);
			// Indexes 6 and 7 are nullable strings with the int.MaxValue length.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 6, 2147483647, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 7, 2147483647, 0, 0);
			// Indexes 8 and 9 are typed as object and flagged nullable, with length, scale and
			// precision all zero, so the metadata sets no size for them.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(object), false, false, false, true, 8, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(object), false, false, false, true, 9, 0, 0, 0);
		}

		/// <summary>
		/// Inits BestRateExcludedAccountEntity's FieldInfo objects
		/// </summary>
		private void InitBestRateExcludedAccountEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 7;
			// This entity registers a single field, a primary key at index 0 that is neither a
			// foreign key nor read-only.
			AddFieldIndexEnumForElementName(typeof(BestRateExcludedAccountFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, false, false, false, 0, 0, 0, 19);
		}

		/// <summary>
		/// Inits BestRateProfileEntity's FieldInfo objects
		/// </summary>
		private void InitBestRateProfileEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 5;
			// The key at index 0 is flagged as both primary key and foreign key, unlike the Audit
			// and AuditChange keys, which are read-only and not foreign keys.
			AddFieldIndexEnumForElementName(typeof(BestRateProfileFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, true, false, false, 0, 0, 0, 19);
			// The nullable flag is paired with Nullable<int> and the int precision of 10.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Nullable<int>), false, false, false, true, 1, 0, 0, 10);
			// This nullable string has no practical length cap, since its length is int.MaxValue.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 2, 2147483647, 0, 0);
		}

		/// <summary>
		/// Inits BestRateShipmentEntity's FieldInfo objects
		/// </summary>
		private void InitBestRateShipmentEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 6;
			// Like the profile entity, this entity's key at index 0 is both primary and foreign
			// key. Eleven more fields follow, up to index 11.
			AddFieldIndexEnumForElementName(typeof(BestRateShipmentFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, true, false, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, false, false, false, 1, 0, 0, 19);
			// Indexes 2 to 5 are doubles with precision 38 and scale 0. None of them is nullable.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(double), false, false, false, false, 2, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(double), false, false, false, false, 3, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(double), false, false, false, false, 4, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(double), false, false, false, false, 5, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(bool), false, false, false, false, 6, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(int), false, false, false, false, 7, 0, 0, 10);
			// The decimal has scale 4 and precision 19, which leaves 15 digits before the point
			// and 4 after. For example, 123.4567 fits, and a sixteenth whole digit would exceed
			// the precision.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(decimal), false, false, false, false, 8, 0, 4, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(int), false, false, false, false, 9, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(bool), false, false, false, false, 10, 0, 0, 0);
			// Index 11 is the last field and the only nullable one here: a string with the
			// int.MaxValue length.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 11, 2147483647, 0, 0);
		}

		/// <summary>
		/// Inits BigCommerceOrderItemEntity's FieldInfo objects
		/// </summary>
		private void InitBigCommerceOrderItemEntityInfo()
		{
			var aliasContext = "";
			int mappingId = 14;
			// Unlike the other methods, the field index arguments here run from 37 through 43 in
			// call order instead of starting at 0.
			AddFieldIndexEnumForElementName(typeof(BigCommerceOrderItemFieldIndex), NullEntity.GetActualElementName(aliasContext, mappingId));

			// adding info about fields
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(long), true, false, true, false, 37, 0, 0, 19);
			// Indexes 38 and 39 are required Int64 values that are not flagged as foreign keys.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, false, false, false, 38, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Int64), false, false, false, false, 39, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(bool), false, false, false, false, 40, 0, 0, 0);
			// A nullable DateTime, so the field may be left unset.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Nullable<DateTime>), false, false, false, true, 41, 0, 0, 0);
			// A nullable string limited to 255 characters.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(string), false, false, false, true, 42, 255, 0, 0);
			// Index 43 is the last field, a nullable Int64 with precision 19.
			AddElementFieldInfo(NullEntity.GetActualElementName(aliasContext, mappingId), NullEntity.GetActualElementName(aliasContext, mappingId), typeof(Nullable<Int64>), false, false, false, true, 43, 0, 0, 19);
		}
	}
}
