/*
 * Gives each column of the EtsyOrderItemEntity a static EntityField2 property for LLBLGen Pro
 * queries, such as predicates, sort clauses and projections. Every getter passes one
 * EtsyOrderItemFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2, so each property is only a named path into the factory. The class keeps no state.
 * Every read calls the factory again, and callers may use the properties in any order or
 * combination.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EtsyOrderItemEntity</summary>
	public class EtsyOrderItemFields
	{
		/// <summary>
		/// Resolves through EtsyOrderItemFieldIndex.OrderItemID_OrderItem, which is a different
		/// member from the OrderItemID used further down. The two properties reach different
		/// indexes, so a query must name the one it means.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.OrderItemID_OrderItem);}}
		/// <summary>
		/// RowVersion goes through the same factory call as every other property, and the getter
		/// adds no handling of its own. Any concurrency use depends on how the caller applies the
		/// returned field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.RowVersion);}}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the factory returns an object that is
		/// not an EntityField2, and lets a null result through as null. Every getter in this class
		/// behaves the same way.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.OrderID);}}
		/// <summary>
		/// Nothing is cached here, so reading Name twice calls EntityFieldFactory.Create twice.
		/// Code that adjusts a returned field should keep its own reference rather than reading the
		/// property again.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Name);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Code);}}
		/// <summary>
		/// SKU, ISBN and UPC each pass the enum member of the same name. Changing the member passed
		/// in any of these getters would send every query that reads the property to a different
		/// field index.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.SKU);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.ISBN);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.UPC);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Description);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Location);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Image);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Thumbnail);}}
		/// <summary>
		/// UnitPrice and UnitCost have the same type and differ only in the enum member passed.
		/// Swapping those members between the two getters would still compile, yet it would
		/// silently change query results.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.UnitPrice);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.UnitCost);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Weight);}}
		/// <summary>
		/// Quantity resolves like the rest. The getter applies no range or sign rule; any limits on
		/// the value come from the entity or the database column, not from this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Quantity);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.LocalStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.IsManual);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.HarmonizedCode);}}
		/// <summary>
		/// OriginalOrderID and OrderID are separate indexes, so filtering on one does not match
		/// rows by the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.OriginalOrderID);}}
		/// <summary>
		/// Length, Width and Height are not declared together, because Brand sits between Width and
		/// Height. The getters do not depend on declaration order, since each one names its index
		/// directly.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Length);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Width);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Brand);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Height);}}
		/// <summary>
		/// Custom1 through Custom10 are interleaved with MPN and HubItemID. Each Custom getter
		/// passes the enum member with its own number; for example, Custom7 passes
		/// EtsyOrderItemFieldIndex.Custom7.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.MPN);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom3);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom4);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom5);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom6);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.HubItemID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom7);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom8);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom9);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.Custom10);}}
		/// <summary>
		/// StoreOrderItemID, OrderItemID, ListingID and TransactionID are four distinct indexes. A
		/// predicate built on one of them never compares against the others.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.StoreOrderItemID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.OrderItemID);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.ListingID);}}
		/// <summary>
		/// A new column needs both a new EtsyOrderItemFieldIndex member and a getter written like
		/// this one. The class holds no other list of its fields to keep in step.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EtsyOrderItemFieldIndex.TransactionID);}}
	}
}
