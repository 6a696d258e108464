using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FedExProfilePackage.</summary>
	public partial class FedExProfilePackageRelations : PackageProfileRelations
	{
		/// <summary>Gets all relations of the FedExProfilePackageEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShippingProfileEntityUsingShippingProfileID };
		}

		/// <summary>Returns a new IEntityRelation object, between FedExProfilePackageEntity and ShippingProfileEntity over ShippingProfileID.</summary>
		public override IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShippingProfile", false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, FedExProfilePackageFields.ShippingProfileID);
				return relation;
			}
		}

	}
}
