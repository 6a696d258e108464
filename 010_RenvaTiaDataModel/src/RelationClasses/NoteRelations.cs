using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Note.</summary>
	public partial class NoteRelations
	{
		/// <summary>Gets all relations of the NoteEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.OrderEntityUsingEntityID, this.UserEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between NoteEntity and UserEntity over UserID.</summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserID, NoteFields.UserID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NoteEntity and OrderEntity over EntityID.</summary>
		public virtual IEntityRelation OrderEntityUsingEntityID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderID, NoteFields.EntityID);
				return relation;
			}
		}
	}
}
