using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GrouponStore.</summary>
	public partial class GrouponStoreRelations : StoreRelations
	{
		/// <summary>Gets all relations of the GrouponStoreEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() {  });
			return relations;
		}

	}
}
