using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VersionSignoff. It has none.</summary>
	public partial class VersionSignoffRelations
	{
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}
	}
}
