/*
 * LLBLGen factory bound to AsendiaShipmentEntity by its generic base. Create turns a supplied
 * field set into a new entity of that type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AsendiaShipmentEntity objects.</summary>
	[Serializable]
	public partial class AsendiaShipmentEntityFactory : EntityFactoryBase2<AsendiaShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AsendiaShipmentEntity(fields);
		}
	}
}
