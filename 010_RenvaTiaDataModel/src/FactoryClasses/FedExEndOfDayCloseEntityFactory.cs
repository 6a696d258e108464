/*
 * Creates FedExEndOfDayCloseEntity objects for LLBLGen. Create's only step is building the entity
 * from the incoming field set.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of FedExEndOfDayCloseEntity objects.</summary>
	[Serializable]
	public partial class FedExEndOfDayCloseEntityFactory : EntityFactoryBase2<FedExEndOfDayCloseEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FedExEndOfDayCloseEntity(fields);
		}
	}
}
