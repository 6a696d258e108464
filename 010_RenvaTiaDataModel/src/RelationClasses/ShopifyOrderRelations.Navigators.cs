using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>The relation of ShopifyOrderEntity that its entity class uses (beside the relations factory in ShopifyOrderRelations.cs).</summary>
	public partial class ShopifyOrderRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ShopifyOrderEntity and ShopifyOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation ShopifyOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ShopifyOrderSearch", true);
				relation.AddEntityFieldPair(ShopifyOrderFields.OrderID, ShopifyOrderSearchFields.OrderID);
				return relation;
			}
		}
	}
}
