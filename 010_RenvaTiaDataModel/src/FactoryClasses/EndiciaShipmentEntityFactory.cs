/*
 * Factory for EndiciaShipmentEntity, marked serializable. Create returns a new entity constructed
 * from the fields LLBLGen provides.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EndiciaShipmentEntity objects.</summary>
	[Serializable]
	public partial class EndiciaShipmentEntityFactory : EntityFactoryBase2<EndiciaShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EndiciaShipmentEntity(fields);
		}
	}
}
