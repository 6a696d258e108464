namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WalmartOrderItem. </summary>
	public class WalmartOrderItemRelations : OrderItemRelations
	{
		/// <summary>CTor</summary>
		public WalmartOrderItemRelations():base()
		{
		}

		/// <summary>Gets all relations of the WalmartOrderItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			return base.GetAllRelations();
		}

		/// <summary>Returns the relation object to create a relation of type 'OrderItemEntity.OrderItemAttributeEntityUsingOrderItemID'. This relation is of type 1:n.</summary>
		/// <returns>A relation equal to relation type [OrderItemEntity - * OrderItemAttributeEntity] with subtype WalmartOrderItem added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				const int poolBucket = 16;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.WalmartOrderItemFields.OrderItemID, RenvaTia.Data.Model.HelperClasses.OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				return relation;
			}
		}

		/// <summary>Returns the relation object to create a relation of type 'OrderItemEntity.OrderEntityUsingOrderID'. This relation is of type m:1.</summary>
		/// <returns>A relation equal to relation type [OrderItemEntity * - OrderEntity] with subtype WalmartOrderItem added.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				const int poolBucket = 19;
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, global::RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderFields.OrderID, RenvaTia.Data.Model.HelperClasses.WalmartOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create("", poolBucket), true);
				return relation;
			}
		}

		/// <summary>Returns the relation from the supertype OrderItemEntity to this WalmartOrderItemEntity. This relation is a hierarchy relation.</summary>
		/// <returns>A 1:1 relation from OrderItemEntity to WalmartOrderItemEntity.</returns>
		internal SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.OrderItemFields.OrderItemID, RenvaTia.Data.Model.HelperClasses.WalmartOrderItemFields.OrderItemID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}

		/// <summary>Returns the relation to the subtype with the given name. WalmartOrderItem has no subtypes.</summary>
		/// <param name="subTypeEntityName">name of the subtype entity</param>
		/// <returns>always null</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype OrderItemEntity.</summary>
		/// <returns>the relation to the supertype</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return RelationToSuperTypeOrderItemEntity;
		}
	}
}
