/*
 * Registers column metadata with the LLBLGen Pro field info provider base for six elements:
 * ProductListItem, ProductVariant, ProductVariantAlias, ProductVariantAttributeValue,
 * ProStoresOrder and ProStoresOrderSearch. Each private Init method first binds a field index enum
 * to the element name, then adds one field info per enum member. Each AddElementFieldInfo call
 * passes, in order, the element and field names, the .NET type, the primary key, foreign key,
 * read-only and nullable flags, the enum member as an int, and then max length, scale and
 * precision. The methods share no state apart from the base class registry. Being private, they
 * can be reached only from inside FieldInfoProviderCore.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	///<summary>Stores field info for lookups</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		///<summary>Sets up the element list for ProductListItem</summary>
		private void InitProductListItemEntityInfos()
		{
			// Initialize the element information
			const int elementId = 14;
			// The enum type is registered under the element name before any field is added, and
			// each later call passes one of that enum's members cast to int, so the enum's
			// ordinals decide the slot each field info fills. Both names come from
			// NullEntity.GetString with this method's elementId constant of 14.
			base.AddFieldIndexEnumForElementName(typeof(ProductListItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// All four flags are false, so this Int64 field is not a primary key, not a
				// foreign key, not read-only and not nullable. Precision 19 matches the digit
				// count of Int64.MaxValue, 9,223,372,036,854,775,807. Max length and scale are 0
				// because they do not apply to integers. No field in this element sets the primary
				// key flag.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, false, false, false,  (int)ProductListItemFieldIndex.ProductListItemID, 0, 0, 19);			
				// For strings the first size argument is the max length, so Name holds at most 300
				// characters, and scale and precision stay 0. The nullable flag is false, so a
				// value is required.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProductListItemFieldIndex.Name, 300, 0, 0);			
				// The last flag is true, so Description, with the same 300-character limit as
				// Name, accepts null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductListItemFieldIndex.Description, 300, 0, 0);			
				// Scale 2 and precision 10 give 8 digits before the decimal point and 2 after, so
				// 12345678.90 fits and 123456789.00 does not. The Nullable<Decimal> type goes with
				// the nullable flag set to true.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductListItemFieldIndex.Cost, 0, 2, 10);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductListItemFieldIndex.Price, 0, 2, 10);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductListItemFieldIndex.SalePrice, 0, 2, 10);			
				// Scale 9 and precision 29 leave 20 integer digits and 9 fractional ones. That is
				// wider than Cost, Price and SalePrice above, which use scale 2 and precision 10,
				// so the price columns of this element are not interchangeable in size.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductListItemFieldIndex.PreviousListPrice, 0, 9, 29);			
				// PictureUrl may be null and is limited to 255 characters.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductListItemFieldIndex.PictureUrl, 255, 0, 0);			
				// WarehouseProductID is registered as nullable text of up to 500 characters, not
				// as a number.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductListItemFieldIndex.WarehouseProductID, 500, 0, 0);			
				// The Boolean is non-nullable and carries no size data, so all three trailing
				// numbers are 0.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Boolean), false, false, false, false,  (int)ProductListItemFieldIndex.IsDiscontinued, 0, 0, 0);
		}

		///<summary>Sets up the element list for ProductVariant</summary>
		private void InitProductVariantEntityInfos()
		{
			// Initialize the element information
			const int elementId = 6;
			// Same pattern as ProductListItem, but with elementId 6 selecting the element name.
			base.AddFieldIndexEnumForElementName(typeof(ProductVariantFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// The flags true, false, true, false mark ProductVariantID as the primary key and
				// read-only, and it cannot be null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), true, false, true, false,  (int)ProductVariantFieldIndex.ProductVariantID, 0, 0, 19);			
				// Only the foreign key flag is set, and nullable is false, so every variant row
				// must carry a ProductID. Its Int64 precision of 19 matches the key above.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, true, false, false,  (int)ProductVariantFieldIndex.ProductID, 0, 0, 19);			
				// A non-nullable DateTime has no length, scale or precision, so all three are 0.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.DateTime), false, false, false, false,  (int)ProductVariantFieldIndex.CreatedDate, 0, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Code, 300, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Boolean), false, false, false, false,  (int)ProductVariantFieldIndex.IsDefault, 0, 0, 0);			
				// Sku and Upc below are both capped at 30 characters and may be null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Sku, 30, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Name, 255, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Upc, 30, 0, 0);			
				// Here Cost uses scale 9 and precision 29, while Price on the next line uses scale
				// 2 and precision 10. ProductListItem registers its Cost at scale 2 and precision
				// 10. Each value has to agree with its own database column rather than with a
				// field of the same name in another element.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductVariantFieldIndex.Cost, 0, 9, 29);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductVariantFieldIndex.Price, 0, 2, 10);			
				// Weight and TotalWeight share the scale 2, precision 10 layout, so the largest
				// weight that fits is 99999999.99.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductVariantFieldIndex.Weight, 0, 2, 10);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductVariantFieldIndex.TotalWeight, 0, 2, 10);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.WarehouseProductID, 500, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.PictureUrl, 255, 0, 0);			
				// The weight unit is free text of up to 20 characters, not an enum.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.WeightUnitOfMeasure, 20, 0, 0);			
				// Registered as Nullable<Decimal> with scale 4 and precision 19, this leaves 15
				// integer digits and 4 fractional ones.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ProductVariantFieldIndex.NeedsCustomsForm, 0, 4, 19);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Origin, 50, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Customer, 300, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, true,  (int)ProductVariantFieldIndex.Commodity, 30, 0, 0);			
				// RowVersion is a nullable Guid, and a Guid has no length, scale or precision.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)ProductVariantFieldIndex.RowVersion, 0, 0, 0);			
				// Precision 10 matches the ten digits of Int32.MaxValue, 2,147,483,647. The field
				// may be null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ProductVariantFieldIndex.SortOrder, 0, 0, 10);			
				// ImportLineID uses the 19-digit Int64 precision and, unlike the key fields, may
				// be null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.Int64>), false, false, false, true,  (int)ProductVariantFieldIndex.ImportLineID, 0, 0, 19);
		}

		///<summary>Sets up the element list for ProductVariantAlias</summary>
		private void InitProductVariantAliasEntityInfos()
		{
			// Initialize the element information
			const int elementId = 1;
			// elementId 1 selects the name for ProductVariantAlias. Its enum has a
			// ProductVariantID member registered at its own ordinal.
			base.AddFieldIndexEnumForElementName(typeof(ProductVariantAliasFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// In this element ProductVariantID carries the primary key and read-only flags,
				// and ProductID on the next line is the foreign key.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), true, false, true, false,  (int)ProductVariantAliasFieldIndex.ProductVariantID, 0, 0, 19);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, true, false, false,  (int)ProductVariantAliasFieldIndex.ProductID, 0, 0, 19);			
				// AliasName and AliasValue on the next line are both required, with limits of 50
				// and 300 characters.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProductVariantAliasFieldIndex.AliasName, 50, 0, 0);			
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProductVariantAliasFieldIndex.AliasValue, 300, 0, 0);			
				// OverrideModify is a required Boolean, so the provider reports it as
				// non-nullable.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Boolean), false, false, false, false,  (int)ProductVariantAliasFieldIndex.OverrideModify, 0, 0, 0);
		}

		///<summary>Sets up the element list for ProductVariantAttributeValue</summary>
		private void InitProductVariantAttributeValueEntityInfos()
		{
			// Initialize the element information
			const int elementId = 2;
			// elementId 2 selects the name for ProductVariantAttributeValue.
			base.AddFieldIndexEnumForElementName(typeof(ProductVariantAttributeValueFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// ProductVariantID is again flagged as primary key and read-only.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), true, false, true, false,  (int)ProductVariantAttributeValueFieldIndex.ProductVariantID, 0, 0, 19);			
				// ProductOptionID is flagged as a non-nullable foreign key.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, true, false, false,  (int)ProductVariantAttributeValueFieldIndex.ProductOptionID, 0, 0, 19);			
				// Value is required text of up to 300 characters.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProductVariantAttributeValueFieldIndex.Value, 300, 0, 0);			
				// ProductVariantAttributeValueID sets only the foreign key flag, not the primary
				// key flag, and it cannot be null.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, true, false, false,  (int)ProductVariantAttributeValueFieldIndex.ProductVariantAttributeValueID, 0, 0, 19);
		}

		///<summary>Sets up the element list for ProStoresOrder</summary>
		private void InitProStoresOrderEntityInfos()
		{
			// Initialize the element information
			const int elementId = 10;
			// elementId 10 selects the name for ProStoresOrder.
			base.AddFieldIndexEnumForElementName(typeof(ProStoresOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// OrderID is the primary key and read-only, using 19-digit Int64 precision.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), true, false, true, false,  (int)ProStoresOrderFieldIndex.OrderID, 0, 0, 19);			
				// OnlineStatus is required and capped at 12 characters, the same limit registered
				// for OnlineStatus in ProStoresOrderSearch.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProStoresOrderFieldIndex.OnlineStatus, 12, 0, 0);			
				// OrderDate is the only nullable field in this element.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ProStoresOrderFieldIndex.OrderDate, 0, 0, 0);			
				// RequestedShipping is required text of up to 50 characters.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProStoresOrderFieldIndex.RequestedShipping, 50, 0, 0);
		}

		///<summary>Sets up the element list for ProStoresOrderSearch</summary>
		private void InitProStoresOrderSearchEntityInfos()
		{
			// Initialize the element information
			const int elementId = 11;
			// elementId 11 selects the name for ProStoresOrderSearch.
			base.AddFieldIndexEnumForElementName(typeof(ProStoresOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId));
				// This element has its own read-only primary key, separate from OrderID.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), true, false, true, false,  (int)ProStoresOrderSearchFieldIndex.ProStoresOrderSearchID, 0, 0, 19);			
				// OrderID here is a non-nullable foreign key with the same Int64 type and
				// precision as the ProStoresOrder key.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, true, false, false,  (int)ProStoresOrderSearchFieldIndex.OrderID, 0, 0, 19);			
				// OnlineStatus repeats the required 12-character limit from ProStoresOrder.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.String), false, false, false, false,  (int)ProStoresOrderSearchFieldIndex.OnlineStatus, 12, 0, 0);			
				// BillNameParseStatus is stored as a required Int64 with precision 19, not as
				// text.
				base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", elementId), typeof(System.Int64), false, false, false, false,  (int)ProStoresOrderSearchFieldIndex.BillNameParseStatus, 0, 0, 19);
		}
	}
}
