using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UspsProfile.</summary>
	public partial class UspsProfileRelations
	{
		/// <summary>Gets all relations of the UspsProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.PostalProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between UspsProfileEntity and PostalProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation PostalProfileEntityUsingShippingProfileID
		{
			get
			{
				// 1:1 with the postal profile on the PK side (see PostalProfileRelations)
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "PostalProfile", false);
				relation.AddEntityFieldPair(PostalProfileFields.ShippingProfileID, UspsProfileFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
