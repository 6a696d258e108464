/*
 * Produces AsendiaAccountEntity objects for LLBLGen. The only override, Create, forwards the given
 * fields to the entity constructor and returns the result.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of AsendiaAccountEntity objects.</summary>
	[Serializable]
	public partial class AsendiaAccountEntityFactory : EntityFactoryBase2<AsendiaAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new AsendiaAccountEntity(fields);
		}
	}
}
