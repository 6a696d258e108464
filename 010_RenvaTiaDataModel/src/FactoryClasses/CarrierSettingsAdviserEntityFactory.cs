/*
 * Produces CarrierSettingsAdviserEntity instances for LLBLGen. Create constructs one from the
 * incoming fields and returns it typed as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CarrierSettingsAdviserEntity objects.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserEntityFactory : EntityFactoryBase2<CarrierSettingsAdviserEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CarrierSettingsAdviserEntity(fields);
		}
	}
}
