using System.Collections.Generic;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: BuyDotComOrderItem. </summary>
	public class BuyDotComOrderItemRelations: OrderItemRelations
	{
		/// <summary>CTor</summary>
		public BuyDotComOrderItemRelations()
		{
		}

		/// <summary>Gets all relations of the BuyDotComOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}



		/// <summary>Returns a new IEntityRelation object, between BuyDotComOrderItemEntity and OrderItemAttributeEntity over the m:1 relation they have, using the relation between the fields: BuyDotComOrderItem.OrderItemID - OrderItemAttribute.OrderItemID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, null, true);
				relation.AddEntityFieldPair(BuyDotComOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, true);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComOrderItemEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: BuyDotComOrderItem.OrderID - Order.OrderID</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, null, false);
				relation.AddEntityFieldPair(OrderFields.OrderID, BuyDotComOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, false);
				relation.InheritanceInfoFkSideEntity = global::RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(null, true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BuyDotComOrderItemEntity and OrderItemEntity over the 1:1 relation they have, which is used to create an alias of OrderItemEntity.
		/// This method is internally used. Users should call PrefetchPathX API to embed a prefetch path to a self join.
		/// </summary>
		internal global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(HelperClasses.OrderItemFields.OrderItemID, HelperClasses.BuyDotComOrderItemFields.OrderItemID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

		/// <summary>Retrieves the related entities, of type 'OrderItemEntity' using a relation of type 'subTypeOf'</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
				return null;
		}

		/// <summary>Retrieves the related entities, of type 'OrderItemEntity' using a relation of type 'superTypeOf'</summary>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeOrderItemEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class BuyDotComOrderItemRelationCache
	{
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComOrderItemAttributeRelation = new BuyDotComOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BuyDotComOrderItemOrderRelation = new BuyDotComOrderItemRelations().OrderEntityUsingOrderID;

	}
}
