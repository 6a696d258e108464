/*
 * Creates DimensionsProfileEntity instances through EntityFactoryBase2. Create forwards the
 * provided fields to the entity constructor and returns the object.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DimensionsProfileEntity objects.</summary>
	[Serializable]
	public partial class DimensionsProfileEntityFactory : EntityFactoryBase2<DimensionsProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DimensionsProfileEntity(fields);
		}
	}
}
