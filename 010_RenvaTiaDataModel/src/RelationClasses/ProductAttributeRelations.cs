using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductAttribute.</summary>
	public partial class ProductAttributeRelations
	{
		/// <summary>Gets all relations of the ProductAttributeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ProductEntityUsingProductID, this.ProductVariantAttributeValueEntityUsingProductAttributeID };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductAttributeEntity and ProductEntity over ProductID.</summary>
		public virtual IEntityRelation ProductEntityUsingProductID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(ProductFields.ProductID, ProductAttributeFields.ProductID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductAttributeEntity and ProductVariantAttributeValueEntity over ProductAttributeID.</summary>
		public virtual IEntityRelation ProductVariantAttributeValueEntityUsingProductAttributeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductVariantAttributeValue", true);
				relation.AddEntityFieldPair(ProductAttributeFields.ProductAttributeID, ProductVariantAttributeValueFields.ProductAttributeID);
				return relation;
			}
		}

	}
}
