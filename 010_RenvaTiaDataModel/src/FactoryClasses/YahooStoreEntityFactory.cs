using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of YahooStoreEntity objects.</summary>
	[Serializable]
	public partial class YahooStoreEntityFactory : EntityFactoryBase2<YahooStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new YahooStoreEntity(fields);
		}
	}
}
