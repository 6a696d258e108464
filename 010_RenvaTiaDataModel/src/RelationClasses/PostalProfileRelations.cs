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
				// the Usps part takes the postal profile's key (1:1, the postal profile on the PK side, as EndiciaProfileRelations
				// has it), so a recursive save gives the part its key
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "UspsProfile", true);
				relation.AddEntityFieldPair(PostalProfileFields.ShippingProfileID, UspsProfileFields.ShippingProfileID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PostalProfileEntity and EndiciaProfileEntity over ShippingProfileID.</summary>
		public virtual IEntityRelation EndiciaProfileEntityUsingShippingProfileID
		{
			get
			{
				// the Endicia part takes the postal profile's key (1:1, the postal profile on the PK side, as EndiciaProfileRelations
				// has it), so a recursive save gives the part its key
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "EndiciaProfile", true);
				relation.AddEntityFieldPair(PostalProfileFields.ShippingProfileID, EndiciaProfileFields.ShippingProfileID);
				// its own key EndiciaProfileID (primary and foreign key in the shipped field info, set by its key constructor) takes it too
				relation.AddEntityFieldPair(PostalProfileFields.ShippingProfileID, (EntityField2)FactoryClasses.EntityFieldFactory.Create(EndiciaProfileFieldIndex.EndiciaProfileID));
				return relation;
			}
		}
	}
}
