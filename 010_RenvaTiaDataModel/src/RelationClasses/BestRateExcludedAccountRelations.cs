using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: BestRateExcludedAccount.
    /// </summary>
    public class BestRateExcludedAccountRelations
    {
        /// <summary>CTor</summary>
        public BestRateExcludedAccountRelations() {}
		
		
		/// <summary>
		/// Returns all IEntityRelation objects, for all relations defined in this factory.
		/// </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			return new List<IEntityRelation>();
		}

		/// <summary>
		/// Retrieves the IEntityRelation for the specified sub type name.
		/// </summary>
		/// <param name="subTypeEntityName">The sub type entity name.</param>
		/// <returns>Relation if available, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			return null;
		}

		/// <summary>
		/// Retrieves the relation to the super type entity, if any.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
