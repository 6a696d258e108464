using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DeviceEntity objects.</summary>
	[Serializable]
	public partial class DeviceEntityFactory : EntityFactoryBase2<DeviceEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DeviceEntity(fields);
		}
	}
}
