using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Search. </summary>
	public class SearchRelations
	{
		/// <summary>CTor</summary>
		public SearchRelations()
		{
		}

		/// <summary>Gets all relations of the SearchEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
				};
		}
		
		/// <summary>Gets a list of all IEntityRelation objects which represent 1:1 hierarchical subtype relationships on the level of the SearchEntity entity.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
			
		/// <summary>Gets a list of all IEntityRelation objects which represent 1:1 hierarchical supertype relationships on the level of the SearchEntity entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Holds shared relation instances of the SearchEntity, which has none.
	/// </summary>
	internal static class UnusedRelationCache2
	{
		/// <summary>CTor</summary>
		static UnusedRelationCache2()
		{
		}
	}
}
