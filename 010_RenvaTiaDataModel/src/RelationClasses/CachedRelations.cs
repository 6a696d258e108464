using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	// The relations the static relation caches (FilterNodeRelationSet, FilterSequenceRelationSet, ActionQueueRelationSet,
	// IParcelPackageRelationCache, IParcelShipmentRelationCache, AmazonAsinRelationCache, ProductVariantRelationLinks,
	// WorldShipProcessedRelationCache, MagentoOrderRelationCache, CommerceOrderRelationCache) name
	// and the generated relation classes lack, in their plain generated form.

	public partial class FilterRelations
	{
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterSequenceEntity over FilterID - ParentFilterID.</summary>
		public virtual IEntityRelation FilterSequenceEntityUsingParentFilterID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ChildSequences", true);
				relation.AddEntityFieldPair(FilterFields.FilterID, FilterSequenceFields.ParentFilterID);
				return relation;
			}
		}
	}

	public partial class FilterNodeRelations
	{
		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and its child FilterNodeEntity over FilterNodeID - ParentFilterNodeID.</summary>
		public virtual IEntityRelation FilterNodeEntityUsingParentFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ChildNodes", true);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterNodeFields.ParentFilterNodeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and its parent FilterNodeEntity over FilterNodeID - ParentFilterNodeID.</summary>
		public virtual IEntityRelation FilterNodeEntityUsingFilterNodeIDParentFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ParentNode", false);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterNodeFields.ParentFilterNodeID);
				return relation;
			}
		}
	}

	public partial class ActionQueueRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ActionQueueEntity and ComputerEntity over TriggerComputerID.</summary>
		public virtual IEntityRelation ComputerEntityUsingTriggerComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "TriggerComputer", false);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, ActionQueueFields.TriggerComputerID);
				return relation;
			}
		}
	}

	public partial class IParcelPackageRelations
	{
		/// <summary>Returns a new IEntityRelation object, between IParcelPackageEntity and IParcelShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation IParcelShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IParcelShipment", false);
				relation.AddEntityFieldPair(IParcelShipmentFields.ShipmentID, IParcelPackageFields.ShipmentID);
				return relation;
			}
		}
	}

	public partial class IParcelShipmentRelations
	{
		/// <summary>Returns a new IEntityRelation object, between IParcelShipmentEntity and IParcelPackageEntity over ShipmentID.</summary>
		public virtual IEntityRelation IParcelPackageEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Packages", true);
				relation.AddEntityFieldPair(IParcelShipmentFields.ShipmentID, IParcelPackageFields.ShipmentID);
				return relation;
			}
		}
	}

	public partial class AmazonASINRelations
	{
		/// <summary>Returns a new IEntityRelation object, between AmazonASINEntity and AmazonStoreEntity over StoreID.</summary>
		public virtual IEntityRelation AmazonStoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AmazonStore", false);
				relation.AddEntityFieldPair(AmazonStoreFields.StoreID, AmazonASINFields.StoreID);
				return relation;
			}
		}
	}

	public partial class ProductVariantRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ProductVariantEntity and ProductBundleEntity over ProductVariantID - ChildProductVariantID.</summary>
		public virtual IEntityRelation ProductBundleEntityUsingChildProductVariantID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncludedInBundles", true);
				relation.AddEntityFieldPair(ProductVariantFields.ProductVariantID, ProductBundleFields.ChildProductVariantID);
				return relation;
			}
		}
	}

	public partial class WorldShipProcessedRelations
	{
		/// <summary>Returns a new IEntityRelation object, between WorldShipProcessedEntity and WorldShipShipmentEntity over ShipmentIdCalculated - ShipmentID.</summary>
		public virtual IEntityRelation WorldShipShipmentEntityUsingShipmentIdCalculated
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorldShipShipment", false);
				relation.AddEntityFieldPair(WorldShipShipmentFields.ShipmentID, WorldShipProcessedFields.ShipmentIdCalculated);
				return relation;
			}
		}
	}

	public partial class MagentoOrderRelations
	{
		/// <summary>Returns a new IEntityRelation object, between MagentoOrderEntity and MagentoOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation MagentoOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "MagentoOrderSearch", true);
				relation.AddEntityFieldPair(MagentoOrderFields.OrderID, MagentoOrderSearchFields.OrderID);
				return relation;
			}
		}
	}

	public partial class CommerceInterfaceOrderRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CommerceInterfaceOrderEntity and CommerceInterfaceOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation CommerceInterfaceOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CommerceInterfaceOrderSearch", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, CommerceInterfaceOrderSearchFields.OrderID);
				return relation;
			}
		}
	}
}
