/*
 * Creates IParcelProfileEntity objects for LLBLGen through the generic EntityFactoryBase2 base
 * class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of IParcelProfileEntity objects.</summary>
	[Serializable]
	public partial class IParcelProfileEntityFactory : EntityFactoryBase2<IParcelProfileEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied field set goes straight to the constructor, unaltered by this factory.
			return new IParcelProfileEntity(fields);
		}
	}
}
