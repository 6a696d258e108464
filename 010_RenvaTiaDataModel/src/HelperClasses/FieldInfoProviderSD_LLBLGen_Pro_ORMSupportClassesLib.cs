/*
 * Registers the field metadata that the LLBLGen Pro runtime reads for four Amazon-related
 * entities: an SFP profile, an SFP service type, an SFP shipment and an Amazon store. Each private
 * Init method first ties a field-index enum to an entity name, then adds one entry per field in
 * ascending index order. Each entry gives the field name, its .NET type, whether it is a primary
 * key, identity, read-only or nullable, its field index, and its maximum length, scale and
 * precision.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>Field Information Provider for the entity fields of the model.</summary>
	internal partial class FieldInfoProviderSD_LLBLGen_Pro_ORMSupportClassesLib : FieldInfoProviderBase
	{
		/// <summary>Function which fills the datastructures used by this object</summary>
		private void AmazonSFPProfileEntityInit()
		{
			// Links the AmazonSFPProfileFieldIndex enum to this entity name so that lookups by
			// enum value resolve to the field entries added below; the link is made before any
			// field of the entity is added.
			AddFieldIndexEnumForElementName(typeof(AmazonSFPProfileFieldIndex), "AmazonSFPProfileEntity");

			// Arguments after the type are isPrimaryKey, isIdentity, isReadOnly, isNullable,
			// fieldIndex, maxLength, scale and precision. This key is an Int64 identity, and
			// precision 19 is the digit count of long.MaxValue.
			AddElementFieldInfo("AmazonSFPProfileEntity", "AmazonSFPProfileID", typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);
			// The type is Nullable<int>, so isNullable is true; precision 10 is the digit count of
			// int.MaxValue.
			AddElementFieldInfo("AmazonSFPProfileEntity", "ProfileID", typeof(System.Nullable<System.Int32>), false, false, false, true, 1, 0, 0, 10);
			// String fields set a maximum length, here 50 characters, and leave scale and
			// precision at 0.
			AddElementFieldInfo("AmazonSFPProfileEntity", "TrackingNumber", typeof(System.String), false, false, false, true, 2, 50, 0, 0);
			AddElementFieldInfo("AmazonSFPProfileEntity", "Weight_VC", typeof(System.String), false, false, false, true, 3, 300, 0, 0);
		}

		/// <summary>Function which fills the datastructures used by this object</summary>
		private void AmazonSFPServiceTypeEntityInit()
		{
			AddFieldIndexEnumForElementName(typeof(AmazonSFPServiceTypeFieldIndex), "AmazonSFPServiceTypeEntity");

			// ServiceCode is the primary key but not an identity, and it is the only field in this
			// file flagged read-only.
			AddElementFieldInfo("AmazonSFPServiceTypeEntity", "ServiceCode", typeof(System.Int32), true, false, true, false, 0, 0, 0, 10);
			AddElementFieldInfo("AmazonSFPServiceTypeEntity", "Name_VC", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			AddElementFieldInfo("AmazonSFPServiceTypeEntity", "Description_VC", typeof(System.String), false, false, false, false, 2, 100, 0, 0);
			// AmazonCarrierCode_VC is the only nullable field of this entity; the other three must
			// hold a value.
			AddElementFieldInfo("AmazonSFPServiceTypeEntity", "AmazonCarrierCode_VC", typeof(System.String), false, false, false, true, 3, 100, 0, 0);
		}

		/// <summary>Function which fills the datastructures used by this object</summary>
		private void AmazonSFPShipmentEntityInit()
		{
			AddFieldIndexEnumForElementName(typeof(AmazonSFPShipmentFieldIndex), "AmazonSFPShipmentEntity");

			// The shipment key follows the same Int64 identity pattern as the profile key.
			AddElementFieldInfo("AmazonSFPShipmentEntity", "AmazonSFPShipmentID", typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "QuoteID_VC", typeof(System.String), false, false, false, false, 1, 50, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "ShipmentID_VC", typeof(System.String), false, false, false, false, 2, 50, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "DeliveryDcAssignmentID_VC", typeof(System.String), false, false, false, false, 3, 50, 0, 0);
			// With precision 19 and scale 4, a value has up to 15 digits before the decimal point
			// and 4 after, for example 123.4567.
			AddElementFieldInfo("AmazonSFPShipmentEntity", "RequestedCarrierCost", typeof(System.Decimal), false, false, false, false, 4, 0, 4, 19);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "MinEstimatedArrivalDate", typeof(System.Int64), false, false, false, false, 5, 0, 0, 19);
			// Double fields use precision 38 with scale 0, unlike the Int64 date field just above,
			// which uses 19.
			AddElementFieldInfo("AmazonSFPShipmentEntity", "MinEstimatedArrivalDateNumeric", typeof(System.Double), false, false, false, false, 6, 0, 0, 38);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "CarrierEstimatedPickupDateVerticalWindowStart", typeof(System.Double), false, false, false, false, 7, 0, 0, 38);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "CarrierEstimatedPickupDateVerticalWindowEnd", typeof(System.Double), false, false, false, false, 8, 0, 0, 38);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "CarrierEstimatedDeliveryDateVerticalWindowEnd", typeof(System.Double), false, false, false, false, 9, 0, 0, 38);
			// Boolean fields carry no length, scale or precision, so all three are 0.
			AddElementFieldInfo("AmazonSFPShipmentEntity", "LiftgateRequired", typeof(System.Boolean), false, false, false, false, 10, 0, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "TotalNumberOfUnits", typeof(System.Int32), false, false, false, false, 11, 0, 0, 10);
			// Same 19/4 precision and scale as RequestedCarrierCost, but stored as
			// Nullable<decimal> and flagged nullable.
			AddElementFieldInfo("AmazonSFPShipmentEntity", "ItemValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, 12, 0, 4, 19);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "PurchaseOrderNumber_VC", typeof(System.String), false, false, false, true, 13, 50, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "ResidentialAddress", typeof(System.Boolean), false, false, false, false, 14, 0, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "Carrier_VC", typeof(System.String), false, false, false, false, 15, 300, 0, 0);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "Amount", typeof(System.Int32), false, false, false, false, 16, 0, 0, 10);
			AddElementFieldInfo("AmazonSFPShipmentEntity", "Unit_VC", typeof(System.String), false, false, false, true, 17, 50, 0, 0);
		}

		/// <summary>Function which fills the datastructures used by this object</summary>
		private void AmazonStoreEntityInit()
		{
			AddFieldIndexEnumForElementName(typeof(AmazonStoreFieldIndex), "AmazonStoreEntity");

			// Field indexes for this entity run from 39 to 57 rather than starting at 0. StoreID
			// is the primary key but is not an identity.
			AddElementFieldInfo("AmazonStoreEntity", "StoreID", typeof(System.Int64), true, false, false, false, 39, 0, 0, 19);
			AddElementFieldInfo("AmazonStoreEntity", "MerchantID_VC", typeof(System.Int32), false, false, false, false, 40, 0, 0, 10);
			AddElementFieldInfo("AmazonStoreEntity", "MarketplaceID_VC", typeof(System.String), false, false, false, false, 41, 2, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerEmail_VC", typeof(System.String), false, false, false, false, 42, 50, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerName_VC", typeof(System.String), false, false, false, false, 43, 50, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerNote_VC", typeof(System.String), false, false, false, false, 44, 64, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerStoreFrontDomain_VC", typeof(System.String), false, false, false, false, 45, 32, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerStoreFrontShopDirectory_VC", typeof(System.String), false, false, false, false, 46, 32, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SellerStoreFrontApiKey_VC", typeof(System.String), false, false, false, false, 47, 100, 0, 0);
			// A maximum length of 2147483647, which is int.MaxValue, sets no practical length
			// limit; PaymentDetailsAction uses the same value.
			AddElementFieldInfo("AmazonStoreEntity", "MerchantListings", typeof(System.String), false, false, false, false, 48, 2147483647, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "AmazonAuthorization", typeof(System.DateTime), false, false, false, false, 49, 0, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "FirstDownload", typeof(System.DateTime), false, false, false, false, 50, 0, 0, 0);
			// A byte-array field whose maximum length of 2048 counts bytes; it is the only
			// nullable field of this entity.
			AddElementFieldInfo("AmazonStoreEntity", "WeightUnitOfMeasure", typeof(System.Byte[]), false, false, false, true, 51, 2048, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "PaymentDetailsAction", typeof(System.String), false, false, false, false, 52, 2147483647, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "PaymentMethodCode", typeof(System.String), false, false, false, false, 53, 50, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "SolutionProviderName", typeof(System.String), false, false, false, false, 54, 50, 0, 0);
			// SolutionProviderPublishedInAppStore follows the Boolean pattern above: no length,
			// scale or precision.
			AddElementFieldInfo("AmazonStoreEntity", "SolutionProviderPublishedInAppStore", typeof(System.Boolean), false, false, false, false, 55, 0, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "DevelopmentName", typeof(System.String), false, false, false, false, 56, 50, 0, 0);
			AddElementFieldInfo("AmazonStoreEntity", "ImportDiscountedOrders", typeof(System.Boolean), false, false, false, false, 57, 0, 0, 0);
		}
	}
}
