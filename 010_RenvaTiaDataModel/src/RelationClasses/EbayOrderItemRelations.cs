using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EbayOrderItem.</summary>
	public class EbayOrderItemRelations : OrderItemRelations
	{
		/// <summary>CTor</summary>
		public EbayOrderItemRelations()
		{
		}


		/// <summary>Gets a list of all relations in this object. This method is only for the purpose of list all relations in code</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			toReturn.Add(EbayOrderEntityUsingLocalEbayOrderID);
			return toReturn;
		}
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EbayOrderItemEntity and OrderItemAttributeEntity over the 1:n relation they have, using the relation between the fields:
		/// EbayOrderItem.OrderItemID - OrderItemAttribute.OrderItemID</summary>
		public override IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.OneToMany, "", true); 
				relation.AddEntityFieldPair(EbayOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayOrderItemEntity and EbayOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// EbayOrderItem.LocalEbayOrderID - EbayOrder.OrderID</summary>
		public virtual IEntityRelation EbayOrderEntityUsingLocalEbayOrderID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.ManyToOne, "", false); 
				relation.AddEntityFieldPair(EbayOrderFields.OrderID, EbayOrderItemFields.LocalEbayOrderID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EbayOrderItemEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// EbayOrderItem.OrderID - Order.OrderID</summary>
		public override IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				IEntityRelation relation= new EntityRelation(RelationType.ManyToOne, "", false); 
				relation.AddEntityFieldPair(OrderFields.OrderID, EbayOrderItemFields.OrderID);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("",true);
				return relation;
			}
		}

		#endregion
		#region Custom Relation Properties
		#region Inheritance Relations

		/// <summary>Returns an inheritance relation instance used in the entity Inheritance scenario: to let EbayOrderItem inherit from OrderItem</summary>
		internal IEntityRelation RelationToSuperTypeOrderItemEntity
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, false);
				relation.AddEntityFieldPair(OrderItemFields.OrderItemID, EbayOrderItemFields.OrderItemID);
				relation.IsHierarchyRelation = true;
				return relation;
			}
		}


		/// <summary>Gets the sub type relation, which always returns null.</summary>
		public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}			

		/// <summary>Gets the super type relation</summary>
		public override IEntityRelation GetSuperTypeRelation()
		{
			return this.RelationToSuperTypeOrderItemEntity;
		}

		#endregion
		#endregion
	}
	
	/// <summary>Static class which is used for providing shared meta-data retrieval code.</summary>
	internal static class EbayOrderItemRelationCache
	{
		/// <summary>CTor</summary>
		static EbayOrderItemRelationCache()
		{
		}

		/// <summary>Relation between EbayOrderItemEntity and OrderItemAttributeEntity over EbayOrderItem.OrderItemID - OrderItemAttribute.OrderItemID</summary>
		internal static readonly IEntityRelation OrderItemAttributeRelation = new EbayOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;



		/// <summary>Relation between EbayOrderItemEntity and EbayOrderEntity over EbayOrderItem.LocalEbayOrderID - EbayOrder.OrderID</summary>
		internal static readonly IEntityRelation EbayOrderRelation = new EbayOrderItemRelations().EbayOrderEntityUsingLocalEbayOrderID;



		/// <summary>Relation between EbayOrderItemEntity and OrderEntity over EbayOrderItem.OrderID - Order.OrderID</summary>
		internal static readonly IEntityRelation OrderRelation = new EbayOrderItemRelations().OrderEntityUsingOrderID;
	}
}
