/*
 * Registers LLBLGen Pro field metadata for three entities. Each method maps a field-index enum to
 * an element name and then adds each field with its type, flags, index, length, scale and
 * precision. Element and field names come from NullEntity.ResolveElementName with an empty string
 * and a per-method id of 10, 2 or 11, so they are obtained through a method call rather than
 * written out. Field indexes are integer literals in contiguous runs: 39 to 58, 93 to 98, and 37
 * to 38.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Model.Custom.EntityClasses;

	internal partial class FieldInfoProviderSingleton : FieldInfoProviderBase
	{
		/// <summary>Initializes the internals of the FieldInfoProvider</summary>
		private void InitElementInfosForGenericFileStoreEntity()
		{
			// id sets the value that every ResolveElementName call in this method receives. Each
			// method assigns its own id.
			int id = 10;
			this.AddFieldIndexEnumForElementName(typeof(GenericFileStoreFieldIndex), NullEntity.ResolveElementName("", id));
			// This key is flagged as primary but not read-only, unlike the keys at indexes 93 and
			// 37 below.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int64), true, false, false,false, 39, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int32), false, false, false,false, 40, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int32), false, false, false,false, 41, 0, 0, 10);
			// Several strings share a 355-character limit: indexes 42, 44, 53, 55 and 56.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 42, 355, 0, 0);
			// Indexes 43 and 45 are nullable Int64 fields with precision 19 and no foreign-key
			// flag.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Nullable<System.Int64>), false, false, false, true, 43, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 44, 355, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Nullable<System.Int64>), false, false, false, true, 45, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 46, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int64), false, false, false,false, 47, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int64), false, false, false,false, 48, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Boolean), false, false, false,false, 49, 0, 0, 0);
			// Indexes 50 and 51 are strings whose optional status is recorded only by the true
			// nullable flag, since string is already a reference type.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false, true, 50, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false, true, 51, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int32), false, false, false,false, 52, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 53, 355, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int32), false, false, false,false, 54, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 55, 355, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false, true, 56, 355, 0, 0);
			// Indexes 57 and 58 share the limit 1073741823, half of int.MaxValue rounded down.
			// Index 57 is nullable; index 58 is not.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false, true, 57, 1073741823, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 58, 1073741823, 0, 0);
		}

		/// <summary>Initializes the internals of the FieldInfoProvider</summary>
		private void InitElementInfosForGenericModuleOrderEntity()
		{
			int id = 2;
			this.AddFieldIndexEnumForElementName(typeof(GenericModuleOrderFieldIndex), NullEntity.ResolveElementName("", id));
			// Index 93 is the read-only Int64 primary key; the five fields that follow use indexes
			// 94 to 98.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int64), true, false, true, false, 93, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 94, 32, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Boolean), false, false, false,false, 95, 0, 0, 0);
			// This field's type is the ModuleConfirmationType enum, declared with precision 10
			// like the Int32 fields.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(Selteza.Shared.Enums.ModuleConfirmationType), false, false, false,false, 96, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Boolean), false, false, false,false, 97, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 98, 50, 0, 0);
		}

		/// <summary>Initializes the internals of the FieldInfoProvider</summary>
		private void InitElementInfosForGenericModuleOrderItemEntity()
		{
			int id = 11;
			this.AddFieldIndexEnumForElementName(typeof(GenericModuleOrderItemFieldIndex), NullEntity.ResolveElementName("", id));
			// Index 37 is the read-only primary key. Index 38, the only other field, is a string
			// of up to 64 characters.
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.Int64), true, false, true, false, 37, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.ResolveElementName("", id), NullEntity.ResolveElementName("", id), typeof(System.String), false, false, false,false, 38, 64, 0, 0);
		}
	}
}
