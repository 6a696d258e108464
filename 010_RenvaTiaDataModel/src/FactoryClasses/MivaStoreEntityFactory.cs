using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of MivaStoreEntity objects.</summary>
	[Serializable]
	public partial class MivaStoreEntityFactory : EntityFactoryBase2<MivaStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new MivaStoreEntity(fields);
		}
	}
}
