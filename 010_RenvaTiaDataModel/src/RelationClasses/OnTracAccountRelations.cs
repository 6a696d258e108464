using System.Collections.Generic;


namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: OnTracAccount. </summary>
	public class OnTracAccountRelations
	{		
		/// <summary>CTor</summary>
		public OnTracAccountRelations()
		{
		}

		/// <summary>Gets all relations of the OnTracAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}


		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UnusedRelationCache
	{
	}
}
