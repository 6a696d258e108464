/*
 * Produces DalvaVelManifestEntity instances for LLBLGen. Create constructs a new entity from the
 * supplied IEntityFields2 and returns it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DalvaVelManifestEntity objects.</summary>
	[Serializable]
	public partial class DalvaVelManifestEntityFactory : EntityFactoryBase2<DalvaVelManifestEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DalvaVelManifestEntity(fields);
		}
	}
}
