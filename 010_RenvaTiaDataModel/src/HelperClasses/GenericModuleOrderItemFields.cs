///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GenericModuleOrderItemEntity</summary>
	public class GenericModuleOrderItemFields
	{
		#region Field properties

		/// <summary>
		/// Creates a new field instance for OrderItemID_OrderItem.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem
        {
            // This getter and OrderItemID below pass different members of
            // GenericModuleOrderItemFieldIndex, so they are two separate descriptors. Use the
            // suffixed one only where the query means that exact index, because swapping them
            // changes which field the predicate or sort targets.
            get
            {
                // Each access calls the factory again, and no static field holds the result. A
                // caller that sets an alias, an object alias or an expression on one returned
                // descriptor does not change the descriptor another caller gets.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.OrderItemID_OrderItem);
            }
        }
        /// <summary>
		/// Creates a new field instance for RowVersion.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            get
            {
                // The result is cast directly to EntityField2. If the factory returns some other
                // type for this index, the getter throws InvalidCastException instead of returning
                // null.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.RowVersion);
            }
        }
        /// <summary>
		/// Creates a new field instance for OrderID.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
        {
            get
            {
                // OrderID and OriginalOrderID below are separate indexes. A filter on one does not
                // match rows through the other.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.OrderID);
            }
        }
        /// <summary>
		/// Creates a new field instance for Name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Name);
            }
        }
        /// <summary>
		/// Creates a new field instance for Code.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Code);
            }
        }
        /// <summary>
		/// Creates a new field instance for SKU.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.SKU);
            }
        }
        /// <summary>
		/// Creates a new field instance for ISBN.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.ISBN);
            }
        }
        /// <summary>
		/// Creates a new field instance for UPC.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.UPC);
            }
        }
        /// <summary>
		/// Creates a new field instance for Description.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Description);
            }
        }
        /// <summary>
		/// Creates a new field instance for Location.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Location);
            }
        }
        /// <summary>
		/// Creates a new field instance for Image.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Image);
            }
        }
        /// <summary>
		/// Creates a new field instance for Thumbnail.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail
        {
            get
            {
                // Image and Thumbnail are separate indexes. Sorting or filtering on one has no
                // effect on the other.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Thumbnail);
            }
        }
        /// <summary>
		/// Creates a new field instance for UnitPrice.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice
        {
            get
            {
                // UnitPrice and UnitCost differ only in their index. Check which one a sort or
                // filter passes before reusing the call.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.UnitPrice);
            }
        }
        /// <summary>
		/// Creates a new field instance for UnitCost.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
        {
            get
            {
                // This is a separate index from UnitPrice above, so a sort on this field does not
                // order rows by price.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.UnitCost);
            }
        }
        /// <summary>
		/// Creates a new field instance for Weight.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Weight);
            }
        }
        /// <summary>
		/// Creates a new field instance for Quantity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Quantity);
            }
        }
        /// <summary>
		/// Creates a new field instance for LocalStatus.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
        {
            get
            {
                // Each getter here does the same thing and differs only in the
                // GenericModuleOrderItemFieldIndex member it passes. When adding a field, copy the
                // pattern and change only that member.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.LocalStatus);
            }
        }
        /// <summary>
		/// Creates a new field instance for IsManual.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
        {
            get
            {
                // IsManual is used like any other field descriptor. Nothing in this getter limits
                // the values it can be compared against.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.IsManual);
            }
        }
        /// <summary>
		/// Creates a new field instance for HarmonizedCode.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.HarmonizedCode);
            }
        }
        /// <summary>
		/// Creates a new field instance for OriginalOrderID.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
        {
            get
            {
                // This is a separate index from OrderID above. Choose between the two by which
                // column the query has to match.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.OriginalOrderID);
            }
        }
        /// <summary>
		/// Creates a new field instance for Length.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length
        {
            get
            {
                // Length, Width and Height follow the Brand field in index order instead of
                // standing together. Look each one up by its own member name, not by position.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Length);
            }
        }
        /// <summary>
		/// Creates a new field instance for Width.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Width);
            }
        }
        /// <summary>
		/// Creates a new field instance for Brand.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Brand);
            }
        }
        /// <summary>
		/// Creates a new field instance for Height.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Height);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom1.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
        {
            get
            {
                // Custom1 to Custom10 each map to their own index, with MPN and HubItemID placed
                // among them. Pick the custom field by name, because neighbouring properties are
                // not numbered in sequence.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom1);
            }
        }
        /// <summary>
		/// Creates a new field instance for MPN.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.MPN);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom2.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom2);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom3.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom3);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom4.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom4);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom5.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom5);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom6.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom6);
            }
        }
        /// <summary>
		/// Creates a new field instance for HubItemID.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID
        {
            get
            {
                // HubItemID sits between Custom6 and Custom7. Code that loops over the custom
                // fields by their order in this class would run into it.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.HubItemID);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom7.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom7);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom8.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom8);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom9.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom9);
            }
        }
        /// <summary>
		/// Creates a new field instance for Custom10.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.Custom10);
            }
        }
        /// <summary>
		/// Creates a new field instance for StoreOrderItemID.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID
        {
            get
            {
                // StoreOrderItemID is a separate index from both OrderItemID and
                // OrderItemID_OrderItem. Filters meant for one of those three do not carry over to
                // the others.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.StoreOrderItemID);
            }
        }
        /// <summary>
		/// Creates a new field instance for OrderItemID.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID
        {
            get
            {
                // This is a different index from OrderItemID_OrderItem at the top of the class. A
                // filter written against one is not satisfied by the other, even though the names
                // differ only by the suffix.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.OrderItemID);
            }
        }
        /// <summary>
		/// Creates a new field instance for AmazonOrderItemCode.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderItemCode
        {
            get
            {
                // This getter works like the others in the class. The field comes only from the
                // factory call with this index, and nothing here tests whether the row holds a
                // value for it.
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GenericModuleOrderItemFieldIndex.AmazonOrderItemCode);
            }
        }
		#endregion
	}
}
