/*
 * Wraps an incoming entity fields collection in a new OtherShipmentEntity for the ORM layer.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OtherShipmentEntity objects.</summary>
	[Serializable]
	public partial class OtherShipmentEntityFactory : EntityFactoryBase2<OtherShipmentEntity>
	{
		/// <summary>
		/// The override only forwards fields, leaving any validation to the entity constructor.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OtherShipmentEntity(fields);
		}
	}
}
