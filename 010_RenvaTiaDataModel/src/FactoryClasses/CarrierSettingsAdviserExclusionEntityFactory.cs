/*
 * LLBLGen factory for CarrierSettingsAdviserExclusionEntity, marked serializable. Its Create
 * override builds a new entity of that type from each field set it receives.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CarrierSettingsAdviserExclusionEntity objects.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserExclusionEntityFactory : EntityFactoryBase2<CarrierSettingsAdviserExclusionEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CarrierSettingsAdviserExclusionEntity(fields);
		}
	}
}
