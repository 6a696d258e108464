using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty ShipmentCustomsItemEntity objects.</summary>
	[Serializable]
	public class ShipmentCustomsItemEntityFactory : EntityFactoryBase2<ShipmentCustomsItemEntity>
	{
		/// <summary>Creates a new, empty ShipmentCustomsItemEntity object.</summary>
		/// <returns>A new, empty ShipmentCustomsItemEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ShipmentCustomsItemEntity(fields);
		}
	}
}
