using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UpsPackageEntity objects.</summary>
	[Serializable]
	public partial class UpsPackageEntityFactory : EntityFactoryBase2<UpsPackageEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UpsPackageEntity(fields);
		}
	}
}
