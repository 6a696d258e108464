using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PostalProfile.</summary>
	public partial class PostalProfileRelations
	{
		/// <summary>Gets all relations of the PostalProfileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.EndiciaProfileEntityUsingShippingProfileID, this.ShippingProfileEntityUsingShippingProfileID, this.UspsProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between PostalProfileEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShippingProfile", false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, PostalProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostalProfileEntity and UspsProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation UspsProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UspsProfile", false);
				relation.AddEntityFieldPair(UspsProfileFields.ShippingProfileID, PostalProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostalProfileEntity and EndiciaProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation EndiciaProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EndiciaProfile", false);
				relation.AddEntityFieldPair(EndiciaProfileFields.ShippingProfileID, PostalProfileFields.ShippingProfileID);
				return relation;
			}
		}
	}
}
