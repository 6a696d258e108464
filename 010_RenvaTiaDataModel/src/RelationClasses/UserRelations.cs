using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: User.</summary>
	public partial class UserRelations
	{
		/// <summary>Gets all relations of the UserEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UserSettingsEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserSettingsEntity over the 1:1 relation they have over UserID.</summary>
		public virtual IEntityRelation UserSettingsEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Settings", true);
				relation.AddEntityFieldPair(UserFields.UserID, UserSettingsFields.UserID);
				return relation;
			}
		}
	}
}
