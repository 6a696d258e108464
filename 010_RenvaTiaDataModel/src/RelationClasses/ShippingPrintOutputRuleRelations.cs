using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShippingPrintOutputRule.</summary>
	public partial class ShippingPrintOutputRuleRelations
	{
		/// <summary>Gets all relations of the ShippingPrintOutputRuleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingPrintOutputEntityUsingShippingPrintOutputID };
		}

		/// <summary>Returns a new IEntityRelation object, between ShippingPrintOutputRuleEntity and ShippingPrintOutputEntity over ShippingPrintOutputID.</summary>
		public virtual IEntityRelation ShippingPrintOutputEntityUsingShippingPrintOutputID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShippingPrintOutput", false);
				relation.AddEntityFieldPair(ShippingPrintOutputFields.ShippingPrintOutputID, ShippingPrintOutputRuleFields.ShippingPrintOutputID);
				return relation;
			}
		}

	}
}
