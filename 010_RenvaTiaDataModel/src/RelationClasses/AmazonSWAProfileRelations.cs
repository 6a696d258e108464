using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AmazonSWAProfile.</summary>
	public partial class AmazonSWAProfileRelations
	{
		/// <summary>Gets all relations of the AmazonSWAProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonSWAProfileEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShippingProfile", false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, AmazonSWAProfileFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
