using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ThreeDCartOrderItem. </summary>
	public class ThreeDCartOrderItemRelations : OrderItemRelations
	{
		/// <summary>CTor</summary>
		public ThreeDCartOrderItemRelations()
		{
		}

		/// <summary>Gets all relations of the ThreeDCartOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
		
		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderItemEntity and OrderItemAttributeEntity over the 1:N relation they have, using the relation between the fields:
		/// ThreeDCartOrderItem.OrderItemID - OrderItemAttribute.OrderItemID
		/// </summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, null, true);
				toReturn.AddEntityFieldPair(ThreeDCartOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThreeDCartOrderItemEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderItemAttributeEntity", false);

				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderItemEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// ThreeDCartOrderItem.OrderID - Order.OrderID
		/// </summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, null, false);
				toReturn.AddEntityFieldPair(OrderFields.OrderID, ThreeDCartOrderItemFields.OrderID);

				// set the inheritance info for the relation. This can be used in inheritance related queries
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThreeDCartOrderItemEntity", true);

				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderItemEntity and OrderItemEntity over the 1:1 relation they have, using the relation between the fields:
		/// ThreeDCartOrderItem.OrderItemID - OrderItem.OrderItemID
		/// </summary>
		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				toReturn.AddEntityFieldPair(OrderItemFields.OrderItemID, ThreeDCartOrderItemFields.OrderItemID);
				toReturn.IsHierarchyRelation = true;

				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation to a SubType. Will return <b>null</b> if <i>subTypeEntityName</i> is not one of the configured
		/// subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype defined in the schema</param>
		/// <returns>An initialized EntityRelation if the supplied subtype value was configured as a subtype entity name in the schema, otherwise
		/// it will return <i>null</i></returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>This method returns the super type relation for this relation factory.</summary>
		public override IEntityRelation GetSuperTypeRelation() {
			return RelationToSuperTypeOrderItemEntity;
		}
}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticThreeDCartOrderItemRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderItemEntity and OrderItemAttributeEntity over the 1:N relation they have, using the relation between the fields:
		/// ThreeDCartOrderItem.OrderItemID - OrderItemAttribute.OrderItemID
		/// </summary>
		internal static readonly IEntityRelation OrderItemAttributeEntityUsingOrderItemID = new ThreeDCartOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderItemEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// ThreeDCartOrderItem.OrderID - Order.OrderID
		/// </summary>
		internal static readonly IEntityRelation OrderEntityUsingOrderID = new ThreeDCartOrderItemRelations().OrderEntityUsingOrderID;
		
		/// <summary>CTor</summary>
		static StaticThreeDCartOrderItemRelations()
		{
		}
	}
}
