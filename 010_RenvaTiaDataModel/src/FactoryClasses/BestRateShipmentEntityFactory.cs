/*
 * LLBLGen factory for BestRateShipmentEntity. Create forwards the provided fields to the entity
 * constructor and returns the instance as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of BestRateShipmentEntity objects.</summary>
	[Serializable]
	public partial class BestRateShipmentEntityFactory : EntityFactoryBase2<BestRateShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new BestRateShipmentEntity(fields);
		}
	}
}
