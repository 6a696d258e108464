using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The relations factories of entities whose shipped relation classes (RelationClasses/<Entity>Relations.cs, another
// version's, on hidden names) stay out of the build: the same classes in the plain form of the model's other ones.
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JetStore.</summary>
	public partial class JetStoreRelations : StoreRelations
	{
		/// <summary>Gets all relations of the JetStoreEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
	}

	/// <summary>Implements the relations factory for the entity: JetOrderItem.</summary>
	public partial class JetOrderItemRelations : OrderItemRelations
	{
		/// <summary>Gets all relations of the JetOrderItemEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
	}

	/// <summary>Implements the relations factory for the entity: MivaStore.</summary>
	public partial class MivaStoreRelations : StoreRelations
	{
		/// <summary>Gets all relations of the MivaStoreEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return base.GetAllRelations();
		}
	}

	/// <summary>Implements the relations factory for the entity: DhlExpressPackage.</summary>
	public partial class DhlExpressPackageRelations
	{
		/// <summary>Gets all relations of the DhlExpressPackageEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {  };
		}
	}

	/// <summary>Implements the relations factory for the entity: WalmartOrderSearch.</summary>
	public partial class WalmartOrderSearchRelations
	{
		/// <summary>Gets all relations of the WalmartOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {  };
		}
	}

	/// <summary>Implements the relations factory for the entity: WorldShipPackage.</summary>
	public partial class WorldShipPackageRelations
	{
		/// <summary>Gets all relations of the WorldShipPackageEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {  };
		}
	}

	/// <summary>Implements the relations factory for the entity: IParcelProfile.</summary>
	public partial class IParcelProfileRelations
	{
		/// <summary>Gets all relations of the IParcelProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {  };
		}
	}

	/// <summary>Implements the relations factory for the entity: SearsOrder.</summary>
	public partial class SearsOrderRelations : OrderRelations
	{
		/// <summary>Gets all relations of the SearsOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = base.GetAllRelations();
			toReturn.Add(this.SearsOrderSearchEntityUsingOrderID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderEntity and SearsOrderSearchEntity over the 1:n relation they have, using the relation between the fields: SearsOrder.OrderID - SearsOrderSearch.OrderID</summary>
		public virtual IEntityRelation SearsOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "SearsOrderSearch", true);
				relation.AddEntityFieldPair(HelperClasses.SearsOrderFields.OrderID, HelperClasses.SearsOrderSearchFields.OrderID);
				return relation;
			}
		}
	}

	/// <summary>Implements the relations factory for the entity: SearsOrderSearch.</summary>
	public partial class SearsOrderSearchRelations
	{
		/// <summary>Gets all relations of the SearsOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.SearsOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between SearsOrderSearchEntity and SearsOrderEntity over the m:1 relation they have, using the relation between the fields: SearsOrderSearch.OrderID - SearsOrder.OrderID</summary>
		public virtual IEntityRelation SearsOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SearsOrder", false);
				relation.AddEntityFieldPair(HelperClasses.SearsOrderFields.OrderID, HelperClasses.SearsOrderSearchFields.OrderID);
				return relation;
			}
		}
	}
}
