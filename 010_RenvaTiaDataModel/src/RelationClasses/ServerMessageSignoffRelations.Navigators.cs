using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>The relation of ServerMessageSignoffEntity that its entity class uses (beside the relations factory in ServerMessageSignoffRelations.cs).</summary>
	public partial class ServerMessageSignoffRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ServerMessageSignoffEntity and ServerMessageEntity over ServerMessageID.</summary>
		public virtual IEntityRelation ServerMessageEntityUsingServerMessageID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ServerMessage", false);
				relation.AddEntityFieldPair(ServerMessageFields.ServerMessageID, ServerMessageSignoffFields.ServerMessageID);
				return relation;
			}
		}
	}

	/// <summary>Relation instances re-used for syncing related entities.</summary>
	internal static class StaticServerMessageSignoffRelations
	{
		internal static readonly IEntityRelation ServerMessageEntityUsingServerMessageIDStatic = new ServerMessageSignoffRelations().ServerMessageEntityUsingServerMessageID;
	}
}
