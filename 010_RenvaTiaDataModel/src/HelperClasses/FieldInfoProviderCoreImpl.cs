/*
 * Registers field metadata for three shipping entities with the LLBLGen Pro field-info provider
 * base class. Each Init method follows the same sequence: it takes the entity's name from its
 * entity type value, registers that entity's field-index enum under the name, and then adds one
 * entry per field. Each entry gives the field's name, .NET type, flags, index and size data, and
 * the enum members supply both the name strings and the integer indexes.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore</summary>
	internal partial class FieldInfoProviderCoreImpl: FieldInfoProviderBase
	{
		/// <summary>Method which will construct all meta data for the entity: ShippingPrintOutputRuleEntity.</summary>
		private void InitShippingPrintOutputRuleEntityInfo()
		{
			// Casting to EntityType exposes EntityName, which keys the enum registration and every
			// field entry in this method.
			EntityType entityTypeInstance = (EntityType)ShippingPrintOutputRuleEntity.LLBLGenProEntityTypeValue;
			// This is the same enum whose members give the names and indexes below, so
			// registration and field entries stay aligned.
			AddFieldIndexEnumForElementName(typeof(ShippingPrintOutputRuleFieldIndex), entityTypeInstance.EntityName);
			// After the type come the primary key, foreign key, read-only and nullable flags, then
			// the field index, max length, scale and precision; precision 19 is the digit count of
			// an Int64.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingPrintOutputRuleFieldIndex.PrintOutputRuleID.ToString(), typeof(System.Int64), true, false, true, false, (Int32)ShippingPrintOutputRuleFieldIndex.PrintOutputRuleID, 0, 0, 19);
			// ProviderRuleID is the only field in these methods flagged as a foreign key, and its
			// Int64 type matches the primary key of ShippingProviderRuleEntity.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingPrintOutputRuleFieldIndex.ProviderRuleID.ToString(), typeof(System.Int64), false, true, false, false, (Int32)ShippingPrintOutputRuleFieldIndex.ProviderRuleID, 0, 0, 19);
			// RefinedFilterTarget and Command are required Int64 values with no flags set.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingPrintOutputRuleFieldIndex.RefinedFilterTarget.ToString(), typeof(System.Int64), false, false, false, false, (Int32)ShippingPrintOutputRuleFieldIndex.RefinedFilterTarget, 0, 0, 19);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingPrintOutputRuleFieldIndex.Command.ToString(), typeof(System.Int64), false, false, false, false, (Int32)ShippingPrintOutputRuleFieldIndex.Command, 0, 0, 19);
		}

		/// <summary>Method which will construct all meta data for the entity: ShippingProfileEntity.</summary>
		private void InitShippingProfileEntityInfo()
		{
			EntityType entityTypeInstance = (EntityType)ShippingProfileEntity.LLBLGenProEntityTypeValue;
			AddFieldIndexEnumForElementName(typeof(ShippingProfileFieldIndex), entityTypeInstance.EntityName);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShippingProfileID.ToString(), typeof(System.Int64), true, false, true, false, (Int32)ShippingProfileFieldIndex.ShippingProfileID, 0, 0, 19);
			// Settings is a read-only, non-nullable byte array; 2147483647 is Int32.MaxValue, so
			// binary fields carry a length limit rather than a precision.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.Settings.ToString(), typeof(System.Byte[]), false, false, true, false, (Int32)ShippingProfileFieldIndex.Settings, 2147483647, 0, 0);
			// Strings put their limit in max length (50 here, 10 for Postal) and leave scale and
			// precision at 0, the reverse of the numeric fields.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.Name.ToString(), typeof(System.String), false, false, false, false, (Int32)ShippingProfileFieldIndex.Name, 50, 0, 0);
			// The nullable flag is true exactly where the type is Nullable<>; here it is an enum
			// sized like a 10-digit Int32.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipmentType.ToString(), typeof(Nullable<RenvaTia.Shipping.ShipmentTypeCode>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ShipmentType, 0, 0, 10);
			// ShipSense is a required Boolean, while the ShipBill flags below are nullable;
			// Booleans use 0 for all three sizes.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipSense.ToString(), typeof(System.Boolean), false, false, false, false, (Int32)ShippingProfileFieldIndex.ShipSense, 0, 0, 0);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipmentTypeSettingsProfileID.ToString(), typeof(Nullable<System.Int64>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ShipmentTypeSettingsProfileID, 0, 0, 19);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.RequestedLabelFormat.ToString(), typeof(Nullable<System.Int32>), false, false, false, true, (Int32)ShippingProfileFieldIndex.RequestedLabelFormat, 0, 0, 10);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ReturnShipment.ToString(), typeof(Nullable<System.Int32>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ReturnShipment, 0, 0, 10);
			// Weight is the only field with a nonzero scale, so a value keeps 4 decimal places
			// within 19 digits, leaving at most 15 digits before the point.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.Weight.ToString(), typeof(Nullable<System.Decimal>), false, false, false, true, (Int32)ShippingProfileFieldIndex.Weight, 0, 4, 19);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipBillFirstName.ToString(), typeof(Nullable<System.Boolean>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ShipBillFirstName, 0, 0, 0);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.PackageCount.ToString(), typeof(Nullable<System.Int32>), false, false, false, true, (Int32)ShippingProfileFieldIndex.PackageCount, 0, 0, 10);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipBillLastName.ToString(), typeof(Nullable<System.Boolean>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ShipBillLastName, 0, 0, 0);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.ShipBillCompany.ToString(), typeof(Nullable<System.Boolean>), false, false, false, true, (Int32)ShippingProfileFieldIndex.ShipBillCompany, 0, 0, 0);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.PrintOutputRuleID.ToString(), typeof(Nullable<System.Int64>), false, false, false, true, (Int32)ShippingProfileFieldIndex.PrintOutputRuleID, 0, 0, 19);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProfileFieldIndex.Postal.ToString(), typeof(System.String), false, false, false, false, (Int32)ShippingProfileFieldIndex.Postal, 10, 0, 0);
		}

		/// <summary>Method which will construct all meta data for the entity: ShippingProviderRuleEntity.</summary>
		private void InitShippingProviderRuleEntityInfo()
		{
			// Same sequence as the other two methods, keyed by this entity's own name.
			EntityType entityTypeInstance = (EntityType)ShippingProviderRuleEntity.LLBLGenProEntityTypeValue;
			AddFieldIndexEnumForElementName(typeof(ShippingProviderRuleFieldIndex), entityTypeInstance.EntityName);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProviderRuleFieldIndex.ProviderRuleID.ToString(), typeof(System.Int64), true, false, true, false, (Int32)ShippingProviderRuleFieldIndex.ProviderRuleID, 0, 0, 19);
			// Settings uses the same layout as ShippingProfile's Settings: read-only,
			// non-nullable, length Int32.MaxValue.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProviderRuleFieldIndex.Settings.ToString(), typeof(System.Byte[]), false, false, true, false, (Int32)ShippingProviderRuleFieldIndex.Settings, 2147483647, 0, 0);
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProviderRuleFieldIndex.ProviderType.ToString(), typeof(System.Int64), false, false, false, false, (Int32)ShippingProviderRuleFieldIndex.ProviderType, 0, 0, 19);
			// ShippingProviderType is an Int32 with precision 10, unlike the Int64 ProviderType
			// above with precision 19.
			AddElementFieldInfo(entityTypeInstance.EntityName, ShippingProviderRuleFieldIndex.ShippingProviderType.ToString(), typeof(System.Int32), false, false, false, false, (Int32)ShippingProviderRuleFieldIndex.ShippingProviderType, 0, 0, 10);
		}
	}
}
