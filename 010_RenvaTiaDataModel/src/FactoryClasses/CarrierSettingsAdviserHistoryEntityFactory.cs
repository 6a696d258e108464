/*
 * Creates CarrierSettingsAdviserHistoryEntity objects. Create passes the supplied IEntityFields2
 * straight to the entity constructor, so each call yields a separate new instance.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CarrierSettingsAdviserHistoryEntity objects.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserHistoryEntityFactory : EntityFactoryBase2<CarrierSettingsAdviserHistoryEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CarrierSettingsAdviserHistoryEntity(fields);
		}
	}
}
