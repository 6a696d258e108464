using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of SearsStoreEntity objects.</summary>
	[Serializable]
	public partial class SearsStoreEntityFactory : EntityFactoryBase2<SearsStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new SearsStoreEntity(fields);
		}
	}
}
