/*
 * Serializable LLBLGen factory for DhlExpressShipmentEntity. Create builds a fresh entity from
 * each field set it receives.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlExpressShipmentEntity objects.</summary>
	[Serializable]
	public partial class DhlExpressShipmentEntityFactory : EntityFactoryBase2<DhlExpressShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlExpressShipmentEntity(fields);
		}
	}
}
