/*
 * Factory for DhlEcommerceAccountEntity on EntityFactoryBase2. Create wraps each field set LLBLGen
 * supplies in a new entity of that type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlEcommerceAccountEntity objects.</summary>
	[Serializable]
	public partial class DhlEcommerceAccountEntityFactory : EntityFactoryBase2<DhlEcommerceAccountEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlEcommerceAccountEntity(fields);
		}
	}
}
