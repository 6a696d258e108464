using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OverstockOrderItem. </summary>
	public class OverstockOrderItemRelations : OrderItemRelations
	{
		/// <summary>CTor</summary>
		public OverstockOrderItemRelations() : base()
		{
		}

		/// <summary>Gets all relations of the OverstockOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between OverstockOrderItemEntity and OrderItemAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// OverstockOrderItem.OrderItemID - OrderItemAttribute.OrderItemID
		/// </summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				int targetEntityType = 4;
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, NullEntity.GetNameForType("", targetEntityType), true);
				relation.AddEntityFieldPair(OverstockOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OverstockOrderItemEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// OverstockOrderItem.OrderID - Order.OrderID
		/// </summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				int targetEntityType = 8;
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, NullEntity.GetNameForType("", targetEntityType), false);
				relation.AddEntityFieldPair(OrderFields.OrderID, OverstockOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), true);
				return relation;
			}
		}

		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(OrderItemFields.OrderItemID, OverstockOrderItemFields.OrderItemID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

		#endregion



		/// <summary>Returns the relation between OverstockOrderItemEntity and the given subtype, or null as OverstockOrderItemEntity has no subtypes</summary>
		/// <param name="subTypeEntityName">EntityName of the subType entity of the generated relation</param>
		/// <returns>Always null</returns>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation to the super type in the inheritance hierarchy or null if no super type relation is present</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeOrderItemEntity;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class OverstockOrderItemRelationSet
	{
		internal static readonly IEntityRelation OrderItemAttributeRelation = new OverstockOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
		internal static readonly IEntityRelation OrderRelation = new OverstockOrderItemRelations().OrderEntityUsingOrderID;

		/// <summary>CTor</summary>
		static OverstockOrderItemRelationSet()
		{
		}
	}
}
