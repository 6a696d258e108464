using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AsendiaAccount. </summary>
	public class AsendiaAccountRelations
	{
		/// <summary>CTor</summary>
		public AsendiaAccountRelations()
		{
		}

		/// <summary>Gets all relations of the AsendiaAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation between AsendiaAccountEntity and the given subtype, or null as AsendiaAccountEntity has no subtypes</summary>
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

		/// <summary>Returns the relation to the super type, or null as AsendiaAccountEntity has no super type</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AsendiaAccountRelationSet
	{
		/// <summary>CTor</summary>
		static AsendiaAccountRelationSet()
		{
		}
	}
}
