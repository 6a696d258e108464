using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Shortcut. </summary>
	public class ShortcutRelations
	{
		/// <summary>CTor</summary>
		public ShortcutRelations()
		{
		}

		/// <summary>Gets all relations of the ShortcutEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation between ShortcutEntity and the given subtype, or null as ShortcutEntity has no subtypes</summary>
		/// <param name="subTypeEntityName">EntityName of the subType entity of the generated relation</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation to the super type, or null as ShortcutEntity has no super type</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShortcutRelationSet
	{
		/// <summary>CTor</summary>
		static ShortcutRelationSet()
		{
		}
	}
}
