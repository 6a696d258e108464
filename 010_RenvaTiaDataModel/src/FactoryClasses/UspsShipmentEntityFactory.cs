/*
 * Wraps a supplied entity fields collection in a new UspsShipmentEntity for LLBLGen.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of UspsShipmentEntity objects.</summary>
	[Serializable]
	public partial class UspsShipmentEntityFactory : EntityFactoryBase2<UspsShipmentEntity>
	{
		/// <summary>
		/// The override only forwards fields and returns the new entity through the IEntity2
		/// interface.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new UspsShipmentEntity(fields);
		}
	}
}
