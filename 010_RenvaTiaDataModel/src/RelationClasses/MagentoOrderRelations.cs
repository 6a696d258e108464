using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MagentoOrder.</summary>
	public partial class MagentoOrderRelations : GenericModuleOrderRelations
	{
		/// <summary>Gets all relations of the MagentoOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.CustomerEntityUsingCustomerID, this.StoreEntityUsingStoreID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between MagentoOrderEntity and CustomerEntity over CustomerID.</summary>
		public virtual IEntityRelation CustomerEntityUsingCustomerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Customer", false);
				relation.AddEntityFieldPair(CustomerFields.CustomerID, MagentoOrderFields.CustomerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MagentoOrderEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, MagentoOrderFields.StoreID);
				return relation;
			}
		}

	}
}
