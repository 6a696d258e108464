using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ObjectLabel (it has no relations to other entities).</summary>
	public partial class ObjectLabelRelations
	{
		/// <summary>Gets all relations of the ObjectLabelEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}
	}
}
