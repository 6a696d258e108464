using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductVariant.</summary>
	public partial class ProductVariantRelations
	{
		/// <summary>Gets all relations of the ProductVariantEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ProductEntityUsingProductID, this.ProductVariantAliasEntityUsingProductVariantID, this.ProductVariantAttributeValueEntityUsingProductVariantID };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantEntity and ProductEntity over ProductID.</summary>
		public virtual IEntityRelation ProductEntityUsingProductID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(ProductFields.ProductID, ProductVariantFields.ProductID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantEntity and ProductVariantAliasEntity over ProductVariantID.</summary>
		public virtual IEntityRelation ProductVariantAliasEntityUsingProductVariantID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ProductVariantAlias", true);
				relation.AddEntityFieldPair(ProductVariantFields.ProductVariantID, ProductVariantAliasFields.ProductVariantID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantEntity and ProductVariantAttributeValueEntity over ProductVariantID.</summary>
		public virtual IEntityRelation ProductVariantAttributeValueEntityUsingProductVariantID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ProductVariantAttributeValue", true);
				relation.AddEntityFieldPair(ProductVariantFields.ProductVariantID, ProductVariantAttributeValueFields.ProductVariantID);
				return relation;
			}
		}

	}
}
