using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CarrierEntity objects.</summary>
	[Serializable]
	public partial class CarrierEntityFactory : EntityFactoryBase2<CarrierEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CarrierEntity(fields);
		}
	}
}
