/*
 * Creates RakutenOrderSearchEntity objects for LLBLGen through the generic EntityFactoryBase2 base
 * class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of RakutenOrderSearchEntity objects.</summary>
	[Serializable]
	public partial class RakutenOrderSearchEntityFactory : EntityFactoryBase2<RakutenOrderSearchEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied field set goes straight to the constructor, unaltered by this factory.
			return new RakutenOrderSearchEntity(fields);
		}
	}
}
