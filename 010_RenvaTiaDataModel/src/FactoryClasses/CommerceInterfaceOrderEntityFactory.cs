/*
 * Creates CommerceInterfaceOrderEntity objects for LLBLGen. Create forwards the incoming fields to
 * the entity constructor and returns the instance as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of CommerceInterfaceOrderEntity objects.</summary>
	[Serializable]
	public partial class CommerceInterfaceOrderEntityFactory : EntityFactoryBase2<CommerceInterfaceOrderEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new CommerceInterfaceOrderEntity(fields);
		}
	}
}
