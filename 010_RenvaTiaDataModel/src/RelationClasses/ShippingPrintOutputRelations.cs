using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShippingPrintOutput.</summary>
	public partial class ShippingPrintOutputRelations
	{
		/// <summary>Gets all relations of the ShippingPrintOutputEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingPrintOutputRuleEntityUsingShippingPrintOutputID };
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingPrintOutputEntity and ShippingPrintOutputRuleEntity over ShippingPrintOutputID.</summary>
		public virtual IEntityRelation ShippingPrintOutputRuleEntityUsingShippingPrintOutputID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ShippingPrintOutputRule", true);
				relation.AddEntityFieldPair(ShippingPrintOutputFields.ShippingPrintOutputID, ShippingPrintOutputRuleFields.ShippingPrintOutputID);
				return relation;
			}
		}

	}
}
