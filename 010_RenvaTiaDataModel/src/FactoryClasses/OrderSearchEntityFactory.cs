/*
 * Produces an OrderSearchEntity around whatever entity fields collection the ORM supplies.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OrderSearchEntity objects.</summary>
	[Serializable]
	public partial class OrderSearchEntityFactory : EntityFactoryBase2<OrderSearchEntity>
	{
		/// <summary>
		/// No checks are made here; null fields reach the entity constructor directly.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OrderSearchEntity(fields);
		}
	}
}
