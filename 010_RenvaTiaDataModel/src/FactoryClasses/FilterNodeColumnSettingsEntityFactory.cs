/*
 * Supplies FilterNodeColumnSettingsEntity instances through EntityFactoryBase2. Create forwards
 * each supplied field set to the constructor and returns the new entity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FilterNodeColumnSettingsEntity objects.</summary>
	[Serializable]
	public partial class FilterNodeColumnSettingsEntityFactory : EntityFactoryBase2<FilterNodeColumnSettingsEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterNodeColumnSettingsEntity(fields);
		}
	}
}
