/*
 * Supplies BestRateProfileEntity objects through EntityFactoryBase2. Every call to Create
 * constructs a new entity around the given fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of BestRateProfileEntity objects.</summary>
	[Serializable]
	public partial class BestRateProfileEntityFactory : EntityFactoryBase2<BestRateProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new BestRateProfileEntity(fields);
		}
	}
}
