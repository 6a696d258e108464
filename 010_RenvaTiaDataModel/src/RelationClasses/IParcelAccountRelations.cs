using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IParcelAccount. 
	/// </summary>
	public class IParcelAccountRelations
	{
		/// <summary>
		/// Gets all relations of the IParcelAccountEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns></returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>
		/// Returns the IEntityRelation object to use for a hierarchical related entity with given type. Is empty by default but can be overridden
		/// by derived classes. 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the IEntityRelation instance to use for a subtype relation, returns null if no subtype releation is present for the specified type</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// Gets the IEntityRelation instance which can be used to get an instance of the supertype of this instance. Is empty by default but can be overridden
		///  by derived classes. 
		/// </summary>
		/// <returns>IEntityRelation which represents the supertype relation for this type, or null if this type is not a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class ParcelAccountRelationCache
	{
	}

}
