using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ActionQueueEntity objects.<br/><br/></summary>
	[Serializable]
	public partial class ActionQueueEntityFactory : EntityFactoryBase2<ActionQueueEntity>
	{
		/// <summary>Creates a new entity of the type which is associated with this factory.</summary>
		/// <param name="fields">Fields object to use for the entity to create. Will not be cloned, is directly used.</param>
		/// <returns>New entity of the type ActionQueueEntity.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ActionQueueEntity(fields);
		}
	}
}
