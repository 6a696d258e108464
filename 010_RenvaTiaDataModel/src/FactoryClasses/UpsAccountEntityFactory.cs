using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsAccountEntity objects.</summary>
	[Serializable]
	public partial class UpsAccountEntityFactory : EntityFactoryBase2<UpsAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UpsAccountEntity(fields);
		}
	}
}
