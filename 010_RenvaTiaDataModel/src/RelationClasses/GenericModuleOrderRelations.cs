using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GenericModuleOrder.</summary>
	public partial class GenericModuleOrderRelations : OrderRelations
	{
		/// <summary>Gets all relations of the GenericModuleOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.CustomerEntityUsingCustomerID, this.StoreEntityUsingStoreID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between GenericModuleOrderEntity and CustomerEntity over CustomerID.</summary>
		public virtual IEntityRelation CustomerEntityUsingCustomerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Customer", false);
				relation.AddEntityFieldPair(CustomerFields.CustomerID, GenericModuleOrderFields.CustomerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GenericModuleOrderEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, GenericModuleOrderFields.StoreID);
				return relation;
			}
		}

	}
}
