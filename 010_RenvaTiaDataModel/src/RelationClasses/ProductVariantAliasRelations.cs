using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductVariantAlias.</summary>
	public partial class ProductVariantAliasRelations
	{
		/// <summary>Gets all relations of the ProductVariantAliasEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ProductVariantEntityUsingProductVariantID };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantAliasEntity and ProductVariantEntity over ProductVariantID.</summary>
		public virtual IEntityRelation ProductVariantEntityUsingProductVariantID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ProductVariant", true);
				relation.AddEntityFieldPair(ProductVariantAliasFields.ProductVariantID, ProductVariantFields.ProductVariantID);
				return relation;
			}
		}

	}
}
