/*
 * Registers ORM field metadata for four entities, one private initializer each, into the lookup
 * kept by FieldInfoProviderBase, which every part of this partial class shares. Each initializer
 * first ties the entity's field-index enum to an element name and then makes one
 * AddElementFieldInfo call per field. Each call passes the field's type, its primary-key,
 * foreign-key, read-only and nullable flags, its index, and its maximum length, scale and
 * precision. Element and field names come from NullEntity.GetString together with one number per
 * initializer, so every call inside one initializer passes the same number.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Provides the field meta-data of the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Creates the FieldInfo objects required for fields which are part of the entity AmazonSWAAccountEntity.</summary>
		private void InitAmazonSWAAccountEntityInfos() { 
			// This number goes to NullEntity.GetString on every call in this method, so changing
			// it here changes every name this entity is registered under at once.
			int amazonSWAAccountL = 13; 
			// Registering AccountFieldIndex's enum under this name lets the integer indexes cast
			// below be read against that enum; it is done once, ahead of the field calls, under
			// the same name they use.
			AddFieldIndexEnumForElementName(typeof(AmazonSWAAccountFieldIndex), NullEntity.GetString("", amazonSWAAccountL));
			// The trailing arguments are, in order: primary key, foreign key, read-only, nullable,
			// index, maximum length, scale, precision. This key is a read-only Int64 that is not a
			// foreign key. Precision 19 is the digit count of long.MaxValue,
			// 9,223,372,036,854,775,807.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.Int64), true, false, true, false,  (int)AmazonSWAAccountFieldIndex.AmazonSWAProfileID, 0, 0, 19);
			// A read-only byte array whose maximum length is int.MaxValue, so no practical length
			// limit is recorded for it.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.Byte[]), false, false, true, false,  (int)AmazonSWAAccountFieldIndex.AmazonOrderID, 1, int.MaxValue, 0);
			// From here on every field is a plain string: not a key, writable and non-nullable.
			// The fourth-from-last argument is its maximum length, 50 here, and scale and
			// precision stay zero because they apply only to numbers.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.CarrierName, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.CarrierService, 50, 0, 0);
			// Length, Width, Height and Weight are recorded as 30-character strings rather than
			// numbers, so the metadata holds no scale or precision for them.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.Length, 30, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.Width, 30, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.Height, 30, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.Weight, 30, 0, 0);
			// String limits vary from field to field: 43 here, 25 and 10 below. Each is the
			// maximum length this metadata records for that one field.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.PackageType, 43, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.IncludeDeliveryConfirmation, 25, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.IncludeInsurance, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.CarrierCode, 10, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.ShippingServiceId, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.ShippingServiceOfferID, 50, 0, 0);
			// The last registration for this entity is a 15-character string at the final enum
			// position.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAAccountL), NullEntity.GetString("", amazonSWAAccountL), typeof(System.String), false, false, false, false,  (int)AmazonSWAAccountFieldIndex.ShippingServiceOptionsID, 15, 0, 0);}
		/// <summary>Creates the FieldInfo objects required for fields which are part of the entity AmazonSWAProfileEntity.</summary>
		private void InitAmazonSWAProfileEntityInfos() { 
			// One is passed here instead of the 13 used above, so these names come from a
			// different GetString call than the account's.
			int amazonSWAProfileL = 1; 
			AddFieldIndexEnumForElementName(typeof(AmazonSWAProfileFieldIndex), NullEntity.GetString("", amazonSWAProfileL));
			// ProfileID is marked as both primary and foreign key and is writable, unlike the
			// read-only key of the account entity.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAProfileL), NullEntity.GetString("", amazonSWAProfileL), typeof(System.Int64), true, true, false, false,  (int)AmazonSWAProfileFieldIndex.ProfileID, 0, 0, 19);
			// The Nullable<Int64> type is paired with a true nullable flag. Type and flag agree on
			// every nullable field here, so making a column nullable means changing both.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAProfileL), NullEntity.GetString("", amazonSWAProfileL), typeof(System.Nullable<System.Int64>), false, false, false, true,  (int)AmazonSWAProfileFieldIndex.AmazonStoreID, 0, 0, 19);
			// Precision 10 is the digit count of int.MaxValue, 2,147,483,647; every Int32 field in
			// these initializers uses it.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAProfileL), NullEntity.GetString("", amazonSWAProfileL), typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)AmazonSWAProfileFieldIndex.ShippingPolicies, 0, 0, 10);}
		/// <summary>Creates the FieldInfo objects required for fields which are part of the entity AmazonSWAShipmentEntity.</summary>
		private void InitAmazonSWAShipmentEntityInfos() { 
			int amazonSWAShipmentL = 7; 
			// Each line names the field at its position: the types follow the entity's own fields in order (the key ShipmentID first)
			AddFieldIndexEnumForElementName(typeof(AmazonSWAShipmentFieldIndex), NullEntity.GetString("", amazonSWAShipmentL));
			// As in the profile, the key is an Int64 marked both primary and foreign and left
			// writable.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Int64), true, true, false, false,  (int)AmazonSWAShipmentFieldIndex.ShipmentID, 0, 0, 19);
			// The account reference is a required Int64 that is not flagged as a foreign key, so
			// this metadata records no key role for it.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Int64), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.AmazonSWAAccountID, 0, 0, 19);
			// Service and RequestedLabelFormat are plain Int32 values with precision 10.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Int32), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.Service, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Int32), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.RequestedLabelFormat, 0, 0, 10);
			// This is the entity's only string, capped at 50 characters.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.String), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DalvaVelLabelID, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Int64), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsProfileID, 0, 0, 19);
			// Doubles are recorded with scale 0 and precision 38; all four Double fields in this
			// entity share these settings.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Double), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsLength, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Double), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsWidth, 0, 0, 38);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Double), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsHeight, 0, 0, 38);
			// Boolean fields record zero for length, scale and precision.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Boolean), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsAddWeight, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Double), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.DimsWeight, 0, 0, 38);
			// Scale 4 and precision 19 allow 19 digits in total, 4 of them after the point, which
			// leaves at most 15 whole digits, e.g. 123456789012345.6789.
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Decimal), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.InsuranceValue, 0, 4, 19);
			AddElementFieldInfo(NullEntity.GetString("", amazonSWAShipmentL), NullEntity.GetString("", amazonSWAShipmentL), typeof(System.Boolean), false, false, false, false,  (int)AmazonSWAShipmentFieldIndex.Insurance, 0, 0, 0);}
		/// <summary>Creates the FieldInfo objects required for fields which are part of the entity AmeriCommerceStoreEntity.</summary>
		private void InitAmeriCommerceStoreEntityInfos() { 
			// Seven is also the number used for the shipment entity; two initializers may share a
			// number because each registers its own enum.
			int amerCommerceL = 7; 
			AddFieldIndexEnumForElementName(typeof(AmeriCommerceStoreFieldIndex), NullEntity.GetString("", amerCommerceL));
			// StoreID is a primary key only: it is not a foreign key and not read-only.
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.Int64), true, false, false, false,  (int)AmeriCommerceStoreFieldIndex.StoreID, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.String), false, false, false, false,  (int)AmeriCommerceStoreFieldIndex.AmeriCommerceUsername, 70, 0, 0);
			// This string is capped at 280 characters, four times the 70 allowed for the username
			// above.
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.String), false, false, false, false,  (int)AmeriCommerceStoreFieldIndex.AmeriCommercePassword, 280, 0, 0);
			// The longest fixed limit in this file, 350 characters.
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.String), false, false, false, false,  (int)AmeriCommerceStoreFieldIndex.UrlSinglesignOn, 350, 0, 0);
			// DownloadStrategy is recorded as a plain Int32 with precision 10, not as an enum
			// type.
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.Int32), false, false, false, false,  (int)AmeriCommerceStoreFieldIndex.DownloadStrategy, 0, 0, 10);
			// int.MaxValue as the maximum length records no practical limit, the same marker used
			// for the account's byte array.
			AddElementFieldInfo(NullEntity.GetString("", amerCommerceL), NullEntity.GetString("", amerCommerceL), typeof(System.String), false, false, false, false,  (int)AmeriCommerceStoreFieldIndex.ReadyCriteria, int.MaxValue, 0, 0);}
	}
}
