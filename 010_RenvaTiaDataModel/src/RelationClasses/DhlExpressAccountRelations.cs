using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: DhlExpressAccount. 
	/// </summary>
	public class DhlExpressAccountRelations
	{
		/// <summary>CTor</summary>
		public DhlExpressAccountRelations()
		{
		}

		/// <summary>Gets all relations of the DhlExpressAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		/// <summary>Retrieves for a given SubType the IEntityRelation objects an inheritance structure in which the parameter entityName has the role of supertype. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Retrieves the IEntityRelation object an inheritance structure in which entity DhlExpressAccountEntity has the role of subtype. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>
	/// Static class to force initialization of type initializer, with some .NET's this is done too lazily, this is a workaround for this.<br/><br/>
	/// Generated code.
	/// </summary>
	internal static class EmptyRelationHolder2
	{
	}
}
