using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty ShipmentReturnItemEntity objects.</summary>
	[Serializable]
	public class ShipmentReturnItemEntityFactory : EntityFactoryBase2<ShipmentReturnItemEntity>
	{
		/// <summary>Creates a new, empty ShipmentReturnItemEntity object.</summary>
		/// <returns>A new, empty ShipmentReturnItemEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ShipmentReturnItemEntity(fields);
		}
	}
}
