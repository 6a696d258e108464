/*
 * Builds OrderChargeEntity instances from entity fields on behalf of the LLBLGen runtime.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OrderChargeEntity objects.</summary>
	[Serializable]
	public partial class OrderChargeEntityFactory : EntityFactoryBase2<OrderChargeEntity>
	{
		/// <summary>
		/// The argument is forwarded as is, and a new entity comes back on each call.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OrderChargeEntity(fields);
		}
	}
}
