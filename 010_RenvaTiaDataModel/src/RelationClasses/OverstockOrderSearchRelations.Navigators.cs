using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>The relation of OverstockOrderSearchEntity that its entity class uses (beside the relations factory in OverstockOrderSearchRelations.cs).</summary>
	public partial class OverstockOrderSearchRelations
	{
		/// <summary>Returns a new IEntityRelation object, between OverstockOrderSearchEntity and OverstockOrderEntity over OrderID.</summary>
		public virtual IEntityRelation OverstockOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "OverstockOrder", false);
				relation.AddEntityFieldPair(OverstockOrderFields.OrderID, OverstockOrderSearchFields.OrderID);
				return relation;
			}
		}
	}

	/// <summary>Relation instances re-used for syncing related entities.</summary>
	internal static class StaticOverstockOrderSearchRelations
	{
		internal static readonly IEntityRelation OverstockOrderEntityUsingOrderIDStatic = new OverstockOrderSearchRelations().OverstockOrderEntityUsingOrderID;
	}
}
