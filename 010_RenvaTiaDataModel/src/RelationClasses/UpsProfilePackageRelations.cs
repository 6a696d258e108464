using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsProfilePackage.</summary>
	public partial class UpsProfilePackageRelations : PackageProfileRelations
	{
		/// <summary>Gets all relations of the UpsProfilePackageEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsProfilePackageEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public override IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShippingProfile", false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, UpsProfilePackageFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
