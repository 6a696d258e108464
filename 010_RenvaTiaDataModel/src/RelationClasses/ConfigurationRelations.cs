namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Configuration. 
	/// </summary>
	public class ConfigurationRelations
	{
		/// <summary>CTor</summary>
		public ConfigurationRelations()
		{
		}

		/// <summary>Gets all relations of the ConfigurationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>Gets a SubType relation for the entity with type specified using the parameter subTypeEntityName. Returns null if no subtype is found for name specified.</summary>
		/// <returns>IEntityRelation instance or null if not found.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets a Super-Type relation for the entity. Returns null if the entity doesn't have a supertype.</summary>
		/// <returns>IEntityRelation instance or null if not applicable</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ConfigurationRelationsHelper
	{
	}
}
