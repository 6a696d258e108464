using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of JetStoreEntity objects.</summary>
	[Serializable]
	public partial class JetStoreEntityFactory : EntityFactoryBase2<JetStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new JetStoreEntity(fields);
		}
	}
}
