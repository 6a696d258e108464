using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AmazonProfile.</summary>
	public partial class AmazonProfileRelations
	{
		/// <summary>Gets all relations of the AmazonProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonProfileEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ShippingProfile", true);
				relation.AddEntityFieldPair(AmazonProfileFields.ShippingProfileID, ShippingProfileFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
