using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ActionTaskEntity objects.</summary>
	[Serializable]
	public partial class ActionTaskEntityFactory : EntityFactoryBase2<ActionTaskEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ActionTaskEntity(fields);
		}
	}
}
