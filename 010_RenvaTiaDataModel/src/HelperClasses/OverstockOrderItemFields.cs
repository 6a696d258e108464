namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OverstockOrderItemEntity</summary>
	public class OverstockOrderItemFields
	{
		/// <summary>Creates a new OverstockOrderItemFields class</summary>
		public OverstockOrderItemFields()
		{			
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OrderItemID_OrderItem. Which means the PK field in parent entity OrderItem</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem
		{
			// Each read calls the factory again rather than returning a stored field, so a caller
			// that changes the returned field does not affect later reads through this property.
			// The explicit cast throws InvalidCastException if the factory returns something that
			// is not an EntityField2. This property and OrderItemID below use different index
			// members, so they stand for different columns even though the names share a stem.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.OrderItemID_OrderItem); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RowVersion. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The column is chosen only by the index member passed to the factory, not by the
			// property name. Renaming this property without changing the index, or the reverse,
			// makes queries silently use a different column than the name suggests.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.RowVersion); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// This getter uses the OverstockOrderItem index, so a filter built from it targets
			// this entity's OrderID and not the OrderID of the search entity. The two can hold the
			// same name and still be distinct fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.OrderID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Name. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// Like every getter here, it yields a field for building predicates and sort clauses.
			// It holds no value of its own until the query layer binds one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Name); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Code. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code
		{
			// The same pattern as the other getters. It takes one factory call per read, so a
			// caller that uses the field several times in one query can keep it in a local
			// variable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Code); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field SKU. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU
		{
			// The index member must come from OverstockOrderItemFieldIndex. Passing a member from
			// another entity's index would point the query at a column of a different table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.SKU); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ISBN. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN
		{
			// This getter follows the same rule as SKU: the result is valid only for queries over
			// this entity or its joined parents.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.ISBN); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field UPC. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC
		{
			// The same single factory call with cast as the other getters. There is no null check,
			// because the getter passes along whatever the factory returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.UPC); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Description. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			// Description is read the same way as the other text fields. Any limit on its length
			// or format is set outside this class, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Description); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Location. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
		{
			// Location follows the same pattern. Sorting on it orders rows by the column's
			// database collation, not by any ordering defined in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Location); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Image. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image
		{
			// Image and Thumbnail are two separate index members, so a filter on one never matches
			// the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Image); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Thumbnail. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail
		{
			// Thumbnail uses its own index member, separate from Image above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Thumbnail); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field UnitPrice. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice
		{
			// UnitPrice and UnitCost are separate columns. Swapping their index members would make
			// price queries read cost, and the reverse.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.UnitPrice); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field UnitCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
		{
			// See UnitPrice: this getter must keep the UnitCost index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.UnitCost); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Weight. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			// Weight, and the Length, Width and Height getters further down, are individual
			// columns. Any combined value has to be built by the caller's expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Weight); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Quantity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			// Quantity is exposed as a plain column. Totals such as Quantity times UnitPrice have
			// to be composed in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Quantity); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field LocalStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
		{
			// LocalStatus is only a column reference. The set of values it may hold is not defined
			// in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.LocalStatus); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field IsManual. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
		{
			// IsManual is a column like any other here. Filtering on it needs the value type the
			// column is mapped with.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.IsManual); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field HarmonizedCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode
		{
			// HarmonizedCode follows the same single-index pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.HarmonizedCode); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OriginalOrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// This getter and OriginalOrderID in OverstockOrderSearchFields come from different
			// index enums, so they refer to different tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.OriginalOrderID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Length. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length
		{
			// Length, Width and Height are three separate index members. Their order here has no
			// effect on the column order in queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Length); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Width. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Width); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Brand. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand
		{
			// Brand sits between Width and Height in this class. Property order does not matter,
			// because each getter names its index explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Brand); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Height. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Height); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
		{
			// Custom1 through Custom10 each map to their own index member. Copying one getter to
			// make another needs the number changed in both the name and the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom1); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MPN. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN
		{
			// MPN sits between Custom1 and Custom2 in this class, with no effect on the mapping.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.MPN); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom2); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom3); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom4); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom5. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom5); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom6. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom6); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field HubItemID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID
		{
			// HubItemID is a separate column from StoreOrderItemID and OrderItemID, and each must
			// keep its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.HubItemID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom7. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom7); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom8. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom8); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom9. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom9); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Custom10. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.Custom10); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field StoreOrderItemID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID
		{
			// StoreOrderItemID is distinct from OrderItemID below. Filtering on the wrong one
			// matches unrelated values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.StoreOrderItemID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OrderItemID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID
		{
			// This targets the OrderItemID column as this entity's index defines it.
			// OrderItemID_OrderItem at the top reaches the parent's key column instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.OrderItemID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field SalesChannelLineNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesChannelLineNumber
		{
			// SalesChannelLineNumber is the last index member used in this class. A new column
			// needs both an index member and a getter added here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderItemFieldIndex.SalesChannelLineNumber); }
		}

	}
}
