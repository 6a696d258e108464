using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OtherProfile.</summary>
	public partial class OtherProfileRelations
	{
		/// <summary>Gets all relations of the OtherProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between OtherProfileEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ShippingProfile", false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, OtherProfileFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
