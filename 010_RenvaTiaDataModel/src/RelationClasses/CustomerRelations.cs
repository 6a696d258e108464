using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Customer.</summary>
	public partial class CustomerRelations
	{
		/// <summary>Gets all relations of the CustomerEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.OrderEntityUsingCustomerID };
		}

		/// <summary>Returns a new IEntityRelation object, between CustomerEntity and OrderEntity over CustomerID.</summary>
		public virtual IEntityRelation OrderEntityUsingCustomerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Order", true);
				relation.AddEntityFieldPair(CustomerFields.CustomerID, OrderFields.CustomerID);
				return relation;
			}
		}

	}
}
