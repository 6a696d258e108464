using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: YahooOrderItem. </summary>
	public partial class YahooOrderItemRelations : OrderItemRelations
	{
		/// <summary>CTor</summary>
		public YahooOrderItemRelations()
		{
		}

		/// <summary>Gets all relations of the YahooOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between YahooOrderItemEntity and OrderItemAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// YahooOrderItem.OrderItemID - OrderItemAttribute.OrderItemID
		/// </summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get			{
				const int poolIndex = 0;
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), true);
				relation.AddEntityFieldPair(YahooOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between YahooOrderItemEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// YahooOrderItem.OrderID - Order.OrderID
		/// </summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get			{
				const int poolIndex = 4;
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), false);
				relation.AddEntityFieldPair(OrderFields.OrderID, YahooOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetRelatedDefaultInstance("", poolIndex), true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation between the YahooOrderItemEntity and the OrderItemEntity, if the relation is a subtype one; otherwise it returns the regular relation.</summary>
		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{				
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(OrderItemFields.OrderItemID, YahooOrderItemFields.OrderItemID);
				toReturn.IsHierarchyRelation = true;
				return toReturn;
			}
		}

		/// <summary>Returns the subTypeEntityName relation between the YahooOrderItemEntity and the subtype. If the entity hasn't got a subtype relation for the specified types, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the type of the sub type entity.</param>
		/// <returns>Null, because this entity doesn't have any subtype relations.</returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the super type relation between the YahooOrderItemEntity and its super type.</summary>
		/// <returns>The relation with the super type entity, or null if the type isn't a subtype</returns>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeOrderItemEntity;
		}
	}
}
