/*
 * Produces DhlExpressProfileEntity objects for LLBLGen. Create constructs the entity from the
 * given fields and returns it as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlExpressProfileEntity objects.</summary>
	[Serializable]
	public partial class DhlExpressProfileEntityFactory : EntityFactoryBase2<DhlExpressProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlExpressProfileEntity(fields);
		}
	}
}
