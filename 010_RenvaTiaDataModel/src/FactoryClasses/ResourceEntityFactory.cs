using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ResourceEntity objects.</summary>
	[Serializable]
	public partial class ResourceEntityFactory : EntityFactoryBase2<ResourceEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ResourceEntity(fields);
		}
	}
}
