/*
 * Factory for ChannelAdvisorStoreEntity built on EntityFactoryBase2. Create returns a new entity
 * constructed from the field set LLBLGen provides.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ChannelAdvisorStoreEntity objects.</summary>
	[Serializable]
	public partial class ChannelAdvisorStoreEntityFactory : EntityFactoryBase2<ChannelAdvisorStoreEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ChannelAdvisorStoreEntity(fields);
		}
	}
}
