/*
 * Exposes one static property per column of the ThreeDCartOrderItem entity, each returning an
 * LLBLGen EntityField2 made by EntityFieldFactory.Create from the matching
 * ThreeDCartOrderItemFieldIndex member. The class holds no fields and no state, so creating an
 * instance gains nothing and every read of a property calls the factory again. EntityField2 is the
 * form LLBLGen's adapter API takes for a column in predicates, sort clauses and projections, so
 * these properties let such code name a column without a string. Each property is paired by name
 * with exactly one enum member.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ThreeDCartOrderItemEntity</summary>
	public class ThreeDCartOrderItemFields
	{
		/// <summary>
		/// The getter casts the factory's result to EntityField2; if the factory ever returned
		/// another field type for this index, the cast would throw InvalidCastException at the
		/// moment the property is read, not when the class loads.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.OrderItemID_OrderItem); }}
		/// <summary>
		/// The enum member passed to Create, not the property name, decides which column the
		/// returned field describes, so renaming a property without changing its index leaves it
		/// pointing at the same column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.RowVersion); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.OrderID); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Name); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Code); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.SKU); }}
		/// <summary>
		/// No value is cached in this class, so every access repeats the factory call; when one
		/// field is used many times, such as inside a loop building predicates, reading it once
		/// into a local avoids the repeated calls.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.ISBN); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.UPC); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Description); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Location); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Image); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Thumbnail); }}
		/// <summary>
		/// The returned field carries column metadata only; reading UnitPrice or any other property
		/// here reads no order item value and touches neither the database nor an entity instance.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.UnitPrice); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.UnitCost); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Weight); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Quantity); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.LocalStatus); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.IsManual); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.HarmonizedCode); }}
		/// <summary>
		/// OriginalOrderID also appears in ThreeDCartOrderSearchFields below, but the two
		/// properties resolve through different index enums, so they are not interchangeable even
		/// though the names match.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.OriginalOrderID); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Length); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Width); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Brand); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Height); }}
		/// <summary>
		/// Custom1 to Custom10 are ten separate properties with no indexed accessor in this class,
		/// and they sit among unrelated fields such as MPN and HubItemID, so code that needs
		/// several of them must name each one.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom1); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.MPN); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom2); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom3); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom4); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom5); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom6); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.HubItemID); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom7); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom8); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom9); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.Custom10); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.StoreOrderItemID); }}
		/// <summary>
		/// OrderItemID and OrderItemID_OrderItem at the top of the class pass two distinct enum
		/// members to Create, so they yield two separate fields; choose by the index needed, not by
		/// the similar name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.OrderItemID); }}
		/// <summary>
		/// ThreeDCartShipmentID is the last property, and the list follows no alphabetical order
		/// (Brand sits between Width and Height), so find a field by its name, not by its position
		/// here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThreeDCartShipmentID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderItemFieldIndex.ThreeDCartShipmentID); }}

	}
}
