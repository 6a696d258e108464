/*
 * Serializable factory for CommerceInterfaceOrderSearchEntity. Its Create override builds a fresh
 * entity around the field set it is given, with no checks of its own.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CommerceInterfaceOrderSearchEntity objects.</summary>
	[Serializable]
	public partial class CommerceInterfaceOrderSearchEntityFactory : EntityFactoryBase2<CommerceInterfaceOrderSearchEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CommerceInterfaceOrderSearchEntity(fields);
		}
	}
}
