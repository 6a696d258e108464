/*
 * Creates MivaOrderItemAttributeEntity objects for LLBLGen through the generic EntityFactoryBase2
 * base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of MivaOrderItemAttributeEntity objects.</summary>
	[Serializable]
	public partial class MivaOrderItemAttributeEntityFactory : EntityFactoryBase2<MivaOrderItemAttributeEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied field set goes straight to the constructor, unaltered by this factory.
			return new MivaOrderItemAttributeEntity(fields);
		}
	}
}
