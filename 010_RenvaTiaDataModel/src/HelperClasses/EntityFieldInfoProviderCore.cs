/*
 * Registers field metadata with the LLBLGen field info provider base for several entity types, one
 * private method per type. Each method first ties that type's field-index enum to an element name.
 * It then adds one field info per field, giving the data type, primary key, foreign key, read-only
 * and nullable flags, the enum position, maximum length, scale and precision. Every element and
 * field name comes from NullEntity.GetStringForEnum, called with the method's local indexToUse.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Helper class for providing an array of EntityFieldInfo objects for an entity type.
    /// </summary>
    internal partial class EntityFieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{

		/// <summary>
		/// Adds the field infos for the EndiciaShipment field-index enum. It passes a boolean flag
		/// set to AddElementFieldInfo in the order primary key, foreign key, read-only, nullable,
		/// followed by the field index, maximum length, scale and precision.
		/// </summary>
		private void InitClassMembers()
		{
			// Every name lookup in this method gets this same value, so each element and field
			// name is built from identical call arguments.
			int indexToUse = 11;
			// Registers the enum type under the element name before any of its fields are added,
			// matching the pattern used in each method here.
			this.AddFieldIndexEnumForElementName(typeof(EndiciaShipmentFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			// ShipmentID is flagged as both primary key and foreign key. Its precision of 19 is
			// the digit count of Int64.MaxValue (9,223,372,036,854,775,807).
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), true, true, false, false, (int)EndiciaShipmentFieldIndex.ShipmentID, 0, 0, 19);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), false, false, false, false, (int)EndiciaShipmentFieldIndex.EndiciaAccountID, 0, 0, 19);
			// A Nullable<Int64> type comes with the nullable flag set to true, and this pairing
			// holds for every field here. Non-nullable value types and strings all have the flag
			// set to false.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Nullable<System.Int64>), false, false, false, true, (int)EndiciaShipmentFieldIndex.EndiciaReferenceID, 0, 0, 19);
			// Boolean fields carry zero for length, scale and precision, because none of these
			// sizes applies to them.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Boolean), false, false, false, false, (int)EndiciaShipmentFieldIndex.ExpressReturn, 0, 0, 0);
			// Cost is stored as a string limited to 300 characters rather than as a numeric type,
			// so its scale and precision stay zero.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EndiciaShipmentFieldIndex.Cost, 300, 0, 0);
			// Int32 fields use precision 10, the digit count of Int32.MaxValue (2,147,483,647).
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EndiciaShipmentFieldIndex.SenderCountryCode, 0, 0, 10);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EndiciaShipmentFieldIndex.RecipientCountryCode, 0, 0, 10);
			// ParentShipmentID is a nullable foreign key that is not part of the primary key, so a
			// shipment may have no parent.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Nullable<System.Int64>), false, true, false, true, (int)EndiciaShipmentFieldIndex.ParentShipmentID, 0, 0, 19);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Boolean), false, false, false, false, (int)EndiciaShipmentFieldIndex.NoPostage, 0, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int32), false, false, false, false, (int)EndiciaShipmentFieldIndex.WeightInPounds, 0, 0, 10);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Boolean), false, false, false, false, (int)EndiciaShipmentFieldIndex.ConsolidatorGenerated, 0, 0, 0);
			// The four contact strings that follow all share the 300-character limit used for
			// Cost.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EndiciaShipmentFieldIndex.SenderEmail, 300, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EndiciaShipmentFieldIndex.SenderPhone, 300, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EndiciaShipmentFieldIndex.RecipientEmail, 300, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EndiciaShipmentFieldIndex.RecipientPhone, 300, 0, 0);
		}

		/// <summary>
		/// Adds the field infos for EtsyOrder, whose key is OrderID plus two boolean flags.
		/// </summary>
		private void InitClassMembers_0()
		{
			int indexToUse = 0;
			this.AddFieldIndexEnumForElementName(typeof(EtsyOrderFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			// OrderID is primary key and read-only, but unlike EndiciaShipment's ShipmentID it is
			// not flagged as a foreign key.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), true, false, true, false, (int)EtsyOrderFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Boolean), false, false, false, false, (int)EtsyOrderFieldIndex.GiftMessageEmpty, 0, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Boolean), false, false, false, false, (int)EtsyOrderFieldIndex.IsDigital, 0, 0, 0);
		}

		/// <summary>
		/// Adds the field infos for EtsyOrderItem, keyed by OrderItemID with two string fields.
		/// </summary>
		private void InitClassMembers_1()
		{
			int indexToUse = 6;
			this.AddFieldIndexEnumForElementName(typeof(EtsyOrderItemFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			// OrderItemID is flagged as primary key and read-only, in the same way as OrderID
			// above.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), true, false, true, false, (int)EtsyOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// ListingID is held as a string of up to 100 characters, even though it is an
			// identifier.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyOrderItemFieldIndex.ListingID, 100, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyOrderItemFieldIndex.Note, 300, 0, 0);
		}

		/// <summary>
		/// Adds the field infos for EtsyStore. Its strings use limits of 255 and 200 rather than
		/// 300.
		/// </summary>
		private void InitClassMembers_2()
		{
			int indexToUse = 14;
			this.AddFieldIndexEnumForElementName(typeof(EtsyStoreFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			// StoreID is the primary key but has neither the foreign key nor the read-only flag
			// set.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), true, false, false, false, (int)EtsyStoreFieldIndex.StoreID, 0, 0, 19);
			// EtsyStoreId is a separate non-key Int64 value, distinct from the StoreID primary
			// key.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int64), false, false, false, false, (int)EtsyStoreFieldIndex.EtsyStoreId, 0, 0, 19);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyStoreFieldIndex.ShopName, 255, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyStoreFieldIndex.ShopUrl, 255, 0, 0);
			// The request token and its secret are both capped at 200 characters.
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyStoreFieldIndex.RequestToken, 200, 0, 0);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.String), false, false, false, false, (int)EtsyStoreFieldIndex.RequestTokenSecret, 200, 0, 0);
		}

		/// <summary>
		/// Adds the field infos for ExcludedPackageType. Both fields are flagged as primary key, so
		/// the pair forms a composite key and a row is identified only by the two values together.
		/// </summary>
		private void InitClassMembers_3()
		{
			int indexToUse = 5;
			this.AddFieldIndexEnumForElementName(typeof(ExcludedPackageTypeFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int32), true, false, false, false, (int)ExcludedPackageTypeFieldIndex.ShipmentType, 0, 0, 10);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int32), true, false, false, false, (int)ExcludedPackageTypeFieldIndex.PackageType, 0, 0, 10);
		}

		/// <summary>
		/// Adds the field infos for ExcludedServiceType. As with ExcludedPackageType, the two Int32
		/// fields together form a composite primary key.
		/// </summary>
		private void InitClassMembers_4()
		{
			int indexToUse = 11;
			this.AddFieldIndexEnumForElementName(typeof(ExcludedServiceTypeFieldIndex), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse));
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int32), true, false, false, false, (int)ExcludedServiceTypeFieldIndex.ShipmentType, 0, 0, 10);
			this.AddElementFieldInfo(Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), Custom.EntityClasses.NullEntity.GetStringForEnum("", indexToUse), typeof(System.Int32), true, false, false, false, (int)ExcludedServiceTypeFieldIndex.ServiceType, 0, 0, 10);
		}
	}
}
