/*
 * Serializable LLBLGen factory whose generic base ties it to AmazonSWAShipmentEntity. Create
 * builds that entity from the fields it receives.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AmazonSWAShipmentEntity objects.</summary>
	[Serializable]
	public partial class AmazonSWAShipmentEntityFactory : EntityFactoryBase2<AmazonSWAShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AmazonSWAShipmentEntity(fields);
		}
	}
}
