using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DalvaVelManifest (it has no relations; as in RelationFactory.cs, which stays out).</summary>
	public partial class DalvaVelManifestRelations
	{
		/// <summary>Gets all relations of the DalvaVelManifestEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {  };
		}

	}
}
