/*
 * Registers field metadata for three entities into the same base-class lookup as the other parts
 * of this partial class. Each method ties its field-index enum to an element name and then adds
 * one entry per field. Unlike the other parts, the field index is passed as a literal 0, 1, 2 and
 * so on, not as a cast enum member. Each literal therefore has to match the member at that
 * position in the registered enum. Names come from NullEntity.b together with a number held in id.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Enums;

namespace RenvaTia.Data.Model.HelperClasses
{
	#region FieldInfoProviderBase

	/// <summary>
	/// Implementation of the IFieldInfo, IEntityFieldInfo interfaces for the entity field mappings
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the lookup structure with mappings.
		/// </summary>
		private void FillAsendiaAccountMappings()
		{
			// id goes with every name lookup in this method; the enum registration and all sixteen
			// field entries share it.
			var id = 12;
			// Registering AsendiaAccountFieldIndex under this name is what lets the bare integers
			// below be matched to enum members.
			AddFieldIndexEnumForElementName(typeof(AsendiaAccountFieldIndex), NullEntity.b("", id));
			// Index 0 is the primary key: read-only, not a foreign key, maximum length 0, scale 0,
			// precision 19.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int64), true, false, true, false,  0,  0, 0, 19);
			// Index 1 is a read-only byte array with maximum length int.MaxValue.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Byte[]), false, false, true, false,  1,  int.MaxValue, 0, 0);
			// Indexes 2 through 15 are writable, non-nullable strings that differ only in length.
			// Inserting a member into the enum shifts every position after it, so each literal
			// from there on would have to be renumbered.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  2,  50, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  3,  50, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  4,  50, 0, 0);
			// Positions 5 to 8 all use a 30-character limit.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  5,  30, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  6,  30, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  7,  30, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  8,  30, 0, 0);
			// The limits of 43, 25 and 10 sit at positions 9, 10 and 12.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  9,  43, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  10,  25, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  11,  50, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  12,  10, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  13,  50, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  14,  50, 0, 0);
			// Index 15 closes the list, giving sixteen entries for positions 0 through 15.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  15,  15, 0, 0);
		}
	
		/// <summary>
		/// Fills the lookup structure with mappings.
		/// </summary>
		private void FillAsendiaProfileMappings()
		{
			// Seven is the lookup number shared by every name in this method.
			var id = 7;
			AddFieldIndexEnumForElementName(typeof(AsendiaProfileFieldIndex), NullEntity.b("", id));
			// The key is marked both primary and foreign and is writable.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int64), true, true, false, false,  0,  0, 0, 19);
			// Every field from index 1 on is nullable, and each one's type and flag agree.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int64>), false, false, false, true,  1,  0, 0, 19);
			// The nullable AsendiaService enum is recorded with precision 10, the same as the
			// Int32 fields.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<AsendiaService>), false, false, false, true,  2,  0, 0, 10);
			// A nullable Boolean records zero for length, scale and precision.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Boolean>), false, false, false, true,  3,  0, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  4,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  5,  0, 0, 10);
			// A string is marked nullable through the flag alone, because string is already a
			// reference type; this one is capped at 24 characters.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, true,  6,  24, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  7,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  8,  0, 0, 10);
			// A two-character nullable string closes the profile at index 9.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, true,  9,  2, 0, 0);
		}
	
		/// <summary>
		/// Fills the lookup structure with mappings.
		/// </summary>
		private void FillAsendiaShipmentMappings()
		{
			// Eleven is the lookup number for every name in this method.
			var id = 11;
			AddFieldIndexEnumForElementName(typeof(AsendiaShipmentFieldIndex), NullEntity.b("", id));
			// As in the profile, index 0 is marked both primary and foreign key and is writable.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int64), true, true, false, false,  0,  0, 0, 19);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int64), false, false, false, false,  1,  0, 0, 19);
			// The same AsendiaService enum the profile holds as nullable is required here.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(AsendiaService), false, false, false, false,  2,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int32), false, false, false, false,  3,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int32), false, false, false, false,  4,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int32), false, false, false, false,  5,  0, 0, 10);
			// The only required string, capped at 50 characters.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, false,  6,  50, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Int64), false, false, false, false,  7,  0, 0, 19);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Double), false, false, false, false,  8,  0, 0, 38);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Double), false, false, false, false,  9,  0, 0, 38);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Double), false, false, false, false,  10,  0, 0, 38);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Boolean), false, false, false, false,  11,  0, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Double), false, false, false, false,  12,  0, 0, 38);
			// A decimal with scale 4 and precision 19 allows at most 15 whole digits.
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Decimal), false, false, false, false,  13,  0, 4, 19);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Boolean), false, false, false, false,  14,  0, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Boolean), false, false, false, false,  15,  0, 0, 0);
			// Indexes 16 to 19 are the only nullable fields here, and their types repeat the
			// profile's last four: String(24), Int32?, Int32? and String(2).
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, true,  16,  24, 0, 0);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  17,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true,  18,  0, 0, 10);
			AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(System.String), false, false, false, true,  19,  2, 0, 0);
		}
	}

	#endregion

}
