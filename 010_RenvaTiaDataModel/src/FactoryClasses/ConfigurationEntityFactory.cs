/*
 * Lets the LLBLGen data layer build a ConfigurationEntity from a set of entity fields, for example
 * when it reads a row.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ConfigurationEntity objects.</summary>
	[Serializable]
	public partial class ConfigurationEntityFactory : EntityFactoryBase2<ConfigurationEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields are given to the new entity, which starts out holding their
			// values.
			return new ConfigurationEntity(fields);
		}
	}
}
