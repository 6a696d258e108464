using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ShipmentEntity objects.</summary>
	[Serializable]
	public partial class ShipmentEntityFactory : EntityFactoryBase2<ShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ShipmentEntity(fields);
		}
	}
}
