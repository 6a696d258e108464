using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FedExEndOfDayClose. </summary>
	public class FedExEndOfDayCloseRelations
	{
		public FedExEndOfDayCloseRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which relate the target entity in some manner to another entity.</summary>
		/// <returns>List with all relations the target entity has with other entities.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}
		
					
		/// <summary>Gets all relations of the FedExEndOfDayCloseEntity as a list of IEntityRelation objects.</summary>
		/// <param name="subTypeEntityName">A subtype enum value which indicates for which subtype we have to produce the relations for. </param>
		/// <remarks>only subtypes have to be provided which have relations other than the supertype relations.</remarks>
		/// <returns>A list with IEntityRelation objects which represent all relations of the FedExEndOfDayCloseEntity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets all relations of the FedExEndOfDayCloseEntity as a list of IEntityRelation objects, which apply to the super-type of this entity</summary>
		/// <returns>A list with IEntityRelation objects which represent all relations of the FedExEndOfDayCloseEntity</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{			
			return null;
		}
	}
	
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class FedExEndOfDayCloseRelationCache
	{
		/// <summary>CTor</summary>
		static FedExEndOfDayCloseRelationCache()
		{
		}
	}
}
