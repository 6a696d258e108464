/*
 * Factory for BestRateExcludedAccountEntity, marked serializable. Create returns a fresh entity
 * built from whatever field set LLBLGen supplies, with no checks of its own.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of BestRateExcludedAccountEntity objects.</summary>
	[Serializable]
	public partial class BestRateExcludedAccountEntityFactory : EntityFactoryBase2<BestRateExcludedAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new BestRateExcludedAccountEntity(fields);
		}
	}
}
