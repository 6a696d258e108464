/*
 * Creates IParcelAccountEntity objects for LLBLGen through the generic EntityFactoryBase2 base
 * class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of IParcelAccountEntity objects.</summary>
	[Serializable]
	public partial class IParcelAccountEntityFactory : EntityFactoryBase2<IParcelAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Returned as IEntity2, so callers of the base factory need not know the concrete
			// type.
			return new IParcelAccountEntity(fields);
		}
	}
}
