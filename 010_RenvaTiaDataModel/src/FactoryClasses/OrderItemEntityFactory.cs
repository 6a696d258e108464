using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of OrderItemEntity objects.</summary>
	[Serializable]
	public partial class OrderItemEntityFactory : EntityFactoryBase2<OrderItemEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new OrderItemEntity(fields);
		}
	}
}
