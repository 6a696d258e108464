using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;


namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FedExAccount. </summary>
	public class FedExAccountRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity FedExAccount has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in an array.</returns>
		/// <remarks>Used by DataAccessAdapter.PerformDelete(IEntityCore) to be able to batch deletions to related entities</remarks>

		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}


		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object which relates a supertype with one of its subtypes. Resolves to null if the relation isn't available.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation for</param>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation object which relates a subtype with it's supertype. Resolves to null if the relation isn't available/exists.</summary>
		/// <returns>Related IEntityRelation if available, null otherwise. </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class PlaceholderRelationCache
	{
	}
}
