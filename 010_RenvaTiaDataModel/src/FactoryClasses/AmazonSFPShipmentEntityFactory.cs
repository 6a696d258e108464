/*
 * Factory for AmazonSFPShipmentEntity. LLBLGen calls Create with a field set, and the override
 * returns a new entity constructed from those fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonSFPShipmentEntity objects.</summary>
	[Serializable]
	public partial class AmazonSFPShipmentEntityFactory : EntityFactoryBase2<AmazonSFPShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonSFPShipmentEntity(fields);
		}
	}
}
