using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: YahooOrderSearch.</summary>
	public partial class YahooOrderSearchRelations
	{
		/// <summary>Gets all relations of the YahooOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.YahooOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between YahooOrderSearchEntity and YahooOrderEntity over OrderID.</summary>
		public virtual IEntityRelation YahooOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "YahooOrder", false);
				relation.AddEntityFieldPair(YahooOrderFields.OrderID, YahooOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
