using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EbayStoreEntity objects.</summary>
	[Serializable]
	public partial class EbayStoreEntityFactory : EntityFactoryBase2<EbayStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EbayStoreEntity(fields);
		}
	}
}
