/*
 * Supplies DhlExpressAccountEntity instances to LLBLGen. Create passes the incoming fields to the
 * constructor and returns the new entity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlExpressAccountEntity objects.</summary>
	[Serializable]
	public partial class DhlExpressAccountEntityFactory : EntityFactoryBase2<DhlExpressAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlExpressAccountEntity(fields);
		}
	}
}
