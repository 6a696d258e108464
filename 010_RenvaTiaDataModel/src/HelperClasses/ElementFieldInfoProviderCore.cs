/*
 * Registers field metadata for seven elements with the LLBLGen Pro field-info base class. Each
 * private Init method first ties a field-index enum type to an element name, then adds one entry
 * per field. Each entry gives the field's .NET type, its primary-key, foreign-key, read-only and
 * nullable flags, its enum position, and its maximum length, scale and precision. Every name
 * argument inside a method comes from NullEntity.GetEntityName, called with an empty string and
 * that method's local number. The field's slot comes from casting its enum member to int.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Element field information provider. 
	/// This class registers the field information per element.
	/// </summary>
	internal partial class ElementFieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the field information for the ParcelPackage element.
		/// </summary>
		private void InitParcelPackageEntityInfo()
		{
			// The local is never used as a field position. It is only passed, with an empty
			// string, to NullEntity.GetEntityName for the enum registration and for both name
			// arguments of every field entry below.
			int fieldIndex = 5;
			// Registering the enum type against the element name lets the int values cast from
			// IParcelPackageFieldIndex in the entries below be read as positions within this
			// element. A new field needs a matching enum member as well as its own entry here.
			this.AddFieldIndexEnumForElementName(typeof(IParcelPackageFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// The positional booleans follow the base class order: primary key, foreign key,
			// read-only, nullable. The key is a non-nullable Int64 marked read-only, with no max
			// length, scale 0 and precision 19, the digit count that covers the Int64 range.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, false, true, false, (int)IParcelPackageFieldIndex.ParcelPackageID, 0, 0, 19);
			// ShipmentID is flagged as a foreign key but not a primary key, so this element refers
			// to another by this column. It is writable and not nullable.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), false, true, false, false, (int)IParcelPackageFieldIndex.ShipmentID, 0, 0, 19);
			// Double fields in this method are given precision 38 and scale 0, unlike the Decimal
			// money fields further down. A change to the column type must update both the typeof
			// and these numbers together.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Double), false, false, false, false, (int)IParcelPackageFieldIndex.Weight, 0, 0, 38);
			// DimsProfileID is a plain Int64 with precision 19. Despite its name it carries no
			// foreign-key flag, so it is not registered as a relation column.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), false, false, false, false, (int)IParcelPackageFieldIndex.DimsProfileID, 0, 0, 19);
			// The three dimension fields share the same Double metadata. Only the enum member
			// differs, so each must point at its own IParcelPackageFieldIndex value or two entries
			// would claim one slot.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Double), false, false, false, false, (int)IParcelPackageFieldIndex.DimsLength, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Double), false, false, false, false, (int)IParcelPackageFieldIndex.DimsWidth, 0, 0, 38);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Double), false, false, false, false, (int)IParcelPackageFieldIndex.DimsHeight, 0, 0, 38);
			// Boolean entries pass 0 for length, scale and precision, since none of them applies
			// to a bit value.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelPackageFieldIndex.DimsAddWeight, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Double), false, false, false, false, (int)IParcelPackageFieldIndex.InsuranceValue, 0, 0, 38);
			// InsurancePennyOne is registered as a non-nullable Boolean, so it never holds null.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelPackageFieldIndex.InsurancePennyOne, 0, 0, 0);
			// DeclaredValue is a Decimal with scale 4 and precision 19, meaning up to 15 digits
			// before the point and 4 after. For example, 123456789012345.6789 fits, while a
			// 16-digit whole part does not.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Decimal), false, false, false, false, (int)IParcelPackageFieldIndex.DeclaredValue, 0, 4, 19);
			// TotalWeight is registered as Boolean, not as a numeric weight. Code reading it must
			// treat it as a flag.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelPackageFieldIndex.TotalWeight, 0, 0, 0);
			// ConsolidatorDeclaredValue keeps the same scale 4, precision 19 shape as
			// DeclaredValue, so both amounts round alike.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Decimal), false, false, false, false, (int)IParcelPackageFieldIndex.ConsolidatorDeclaredValue, 0, 4, 19);
			// String entries carry their maximum length in the length slot and 0 for scale and
			// precision. Here the limit is 50 characters.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)IParcelPackageFieldIndex.InternalPackagingType, 50, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)IParcelPackageFieldIndex.InternalProcessingMemo, 50, 0, 0);
			// InternalComponents allows 500 characters, ten times the other two internal string
			// fields.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)IParcelPackageFieldIndex.InternalComponents, 500, 0, 0);
		}
		
		/// <summary>
		/// Registers the field information for the ParcelProfile element.
		/// </summary>
		private void InitParcelProfileEntityInfo()
		{
			// As in the other Init methods, this number feeds only the GetEntityName calls for
			// this element's names.
			int fieldIndex = 12;
			this.AddFieldIndexEnumForElementName(typeof(IParcelProfileFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// ParcelProfileID is both primary key and foreign key and is writable. Its value is
			// therefore supplied from the referenced row rather than generated, unlike the
			// read-only keys elsewhere.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, true, false, false, (int)IParcelProfileFieldIndex.ParcelProfileID, 0, 0, 19);
			// The fields after the key are all nullable, and their types are Nullable<T> to match
			// the nullable flag, which is the fourth boolean. Removing one without the other would
			// leave the type and flag disagreeing.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Nullable<System.Int64>), false, false, false, true, (int)IParcelProfileFieldIndex.ProfileID, 0, 0, 19);
			// NumPackages is a nullable Int32, so its precision is 10, the digit count of the
			// Int32 range.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)IParcelProfileFieldIndex.NumPackages, 0, 0, 10);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, true, (int)IParcelProfileFieldIndex.Description, 300, 0, 0);
			// Weight here is a nullable Boolean, a yes/no choice per profile, not a measured
			// weight as in the package element.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)IParcelProfileFieldIndex.Weight, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)IParcelProfileFieldIndex.Dimensions, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)IParcelProfileFieldIndex.InsuranceValue, 0, 0, 0);
			// DimensionsProfileName allows 500 characters, against 300 for Description.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, true, (int)IParcelProfileFieldIndex.DimensionsProfileName, 500, 0, 0);
		}
		
		/// <summary>
		/// Registers the field information for the ParcelShipment element.
		/// </summary>
		private void InitParcelShipmentEntityInfo()
		{
			// The local selects only the element name through GetEntityName. Field positions still
			// come from IParcelShipmentFieldIndex.
			int fieldIndex = 3;
			this.AddFieldIndexEnumForElementName(typeof(IParcelShipmentFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// ParcelShipmentID is flagged both primary key and foreign key and is writable, like
			// ParcelProfileID, so its value is assigned rather than generated.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, true, false, false, (int)IParcelShipmentFieldIndex.ParcelShipmentID, 0, 0, 19);
			// Unlike ShipmentID in ParcelPackage, this ShipmentID carries no foreign-key flag,
			// though both are non-nullable Int64.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), false, false, false, false, (int)IParcelShipmentFieldIndex.ShipmentID, 0, 0, 19);
			// SortIndex is a required Int32, precision 10, with no default implied here.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int32), false, false, false, false, (int)IParcelShipmentFieldIndex.SortIndex, 0, 0, 10);
			// TrackingNumber allows up to 300 characters and is not nullable.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)IParcelShipmentFieldIndex.TrackingNumber, 300, 0, 0);
			// The three Ups Boolean flags are non-nullable, so every row must hold a value for
			// each.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelShipmentFieldIndex.UpsDeliveryConfirmation, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelShipmentFieldIndex.UpsVerbalConfirmation, 0, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Boolean), false, false, false, false, (int)IParcelShipmentFieldIndex.UpsAdditionalHandling, 0, 0, 0);
			// UpsM141Authorization is stored as an Int32, precision 10, not as a flag like the
			// fields above it.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int32), false, false, false, false, (int)IParcelShipmentFieldIndex.UpsM141Authorization, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers the field information for the JetOrder element.
		/// </summary>
		private void InitJetOrderEntityInfo()
		{
			// Passed only to GetEntityName for this element's names.
			int fieldIndex = 11;
			this.AddFieldIndexEnumForElementName(typeof(JetOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// OrderID is a read-only, non-nullable Int64 primary key. The read-only flag keeps it
			// out of the values written back.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, false, true, false, (int)JetOrderFieldIndex.OrderID, 0, 0, 19);
			// TwoDayGroup is the only other field, a non-nullable string of up to 50 characters.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetOrderFieldIndex.TwoDayGroup, 50, 0, 0);
		}
		
		/// <summary>
		/// Registers the field information for the JetOrderItem element.
		/// </summary>
		private void InitJetOrderItemEntityInfo()
		{
			// Passed only to GetEntityName for this element's names.
			int fieldIndex = 1;
			this.AddFieldIndexEnumForElementName(typeof(JetOrderItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// OrderItemID follows the same read-only primary-key pattern as JetOrder.OrderID.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, false, true, false, (int)JetOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// Both string fields allow 50 characters and are non-nullable.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetOrderItemFieldIndex.OrderForMsku, 50, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetOrderItemFieldIndex.ItemConditionType, 50, 0, 0);
		}
		
		/// <summary>
		/// Registers the field information for the JetOrderSearch element.
		/// </summary>
		private void InitJetOrderSearchEntityInfo()
		{
			// Passed only to GetEntityName for this element's names.
			int fieldIndex = 8;
			this.AddFieldIndexEnumForElementName(typeof(JetOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// OrderID is the read-only primary key, matching the JetOrder registration.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, false, true, false, (int)JetOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// OrderNumber is the only foreign key here. It is an Int64 and not part of the primary
			// key.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), false, true, false, false, (int)JetOrderSearchFieldIndex.OrderNumber, 0, 0, 19);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetOrderSearchFieldIndex.Phone, 50, 0, 0);
			// ReferenceID is a required Int64 with no key flag.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), false, false, false, false, (int)JetOrderSearchFieldIndex.ReferenceID, 0, 0, 19);
		}
		
		/// <summary>
		/// Registers the field information for the JetStore element.
		/// </summary>
		private void InitJetStoreEntityInfo()
		{
			// Passed only to GetEntityName for this element's names.
			int fieldIndex = 2;
			this.AddFieldIndexEnumForElementName(typeof(JetStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex));
			// StoreID is a primary key that is neither foreign key nor read-only, so callers must
			// supply it when creating a row.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.Int64), true, false, false, false, (int)JetStoreFieldIndex.StoreID, 0, 0, 19);
			// MerchantID allows 100 characters and PrimaryFulfillmentNode allows 400. Both are
			// required strings.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetStoreFieldIndex.MerchantID, 100, 0, 0);
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetEntityName("", fieldIndex), typeof(System.String), false, false, false, false, (int)JetStoreFieldIndex.PrimaryFulfillmentNode, 400, 0, 0);
		}
	}
}
