/*
 * Factory bound by its generic base to DhlExpressPackageEntity. Create turns the supplied
 * IEntityFields2 into a new entity of that type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlExpressPackageEntity objects.</summary>
	[Serializable]
	public partial class DhlExpressPackageEntityFactory : EntityFactoryBase2<DhlExpressPackageEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlExpressPackageEntity(fields);
		}
	}
}
