using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JetOrderItem. </summary>
	public class JetOrderItemRelations : OrderItemRelations
	{
		/// <summary> CTor</summary>
		public JetOrderItemRelations()
		{
		}

		/// <summary>Gets all relations of the JetOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
    
		/// <summary>Returns the relation object belonging to the OrderItemAttribute entity associated with the JetOrderItem entity</summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItemAttribute_", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.JetOrderItemFields.OrderItemID, RenvaTia.Data.Model.HelperClasses.OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderItemAttributeEntity.LLBLGenProEntityName, true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderItemAttributeEntity.LLBLGenProEntityName, false);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the Order entity associated with the JetOrderItem entity</summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order_", false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.JetOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderEntity.LLBLGenProEntityName, false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.OrderEntity.LLBLGenProEntityName, true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the 'OrderItem' entity which represents the relation between this entity, which should be a subtype and its supertype 'OrderItem'</summary>
		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderItemFields.OrderItemID, RenvaTia.Data.Model.HelperClasses.JetOrderItemFields.OrderItemID);
				relation.IsHierarchyRelation=true;
				return relation;
			}
		}

		/// <summary>Gets the subtype relation of the JetOrderItem entity.</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Gets the super type relation of the JetOrderItem entity.</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeOrderItemEntity;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class JetOrderItemRelationCache
	{
		internal static readonly IEntityRelation OrderItemAttributeRelation = new JetOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
		internal static readonly IEntityRelation OrderRelation = new JetOrderItemRelations().OrderEntityUsingOrderID;

		/// <summary>CTor</summary>
		static JetOrderItemRelationCache()
		{
		}
	}
}
