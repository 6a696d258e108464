using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>The relation of GrouponOrderSearchEntity that its entity class uses (beside the relations factory in GrouponOrderSearchRelations.cs).</summary>
	public partial class GrouponOrderSearchRelations
	{
		/// <summary>Returns a new IEntityRelation object, between GrouponOrderSearchEntity and GrouponOrderEntity over OrderID.</summary>
		public virtual IEntityRelation GrouponOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "GrouponOrder", false);
				relation.AddEntityFieldPair(GrouponOrderFields.OrderID, GrouponOrderSearchFields.OrderID);
				return relation;
			}
		}
	}

	/// <summary>Relation instances re-used for syncing related entities.</summary>
	internal static class StaticGrouponOrderSearchRelations
	{
		internal static readonly IEntityRelation GrouponOrderEntityUsingOrderIDStatic = new GrouponOrderSearchRelations().GrouponOrderEntityUsingOrderID;
	}
}
