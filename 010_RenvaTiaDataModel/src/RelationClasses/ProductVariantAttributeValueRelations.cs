using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductVariantAttributeValue.</summary>
	public partial class ProductVariantAttributeValueRelations
	{
		/// <summary>Gets all relations of the ProductVariantAttributeValueEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ProductAttributeEntityUsingProductAttributeID, this.ProductVariantEntityUsingProductVariantID };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantAttributeValueEntity and ProductAttributeEntity over ProductAttributeID.</summary>
		public virtual IEntityRelation ProductAttributeEntityUsingProductAttributeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ProductAttribute", false);
				relation.AddEntityFieldPair(ProductAttributeFields.ProductAttributeID, ProductVariantAttributeValueFields.ProductAttributeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductVariantAttributeValueEntity and ProductVariantEntity over ProductVariantID.</summary>
		public virtual IEntityRelation ProductVariantEntityUsingProductVariantID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "ProductVariant", true);
				relation.AddEntityFieldPair(ProductVariantAttributeValueFields.ProductVariantID, ProductVariantFields.ProductVariantID);
				return relation;
			}
		}

	}
}
