/*
 * Supplies EbayCombinedOrderRelationEntity objects to LLBLGen. Create wraps the incoming
 * IEntityFields2 in a new entity of that type and returns it as IEntity2.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of EbayCombinedOrderRelationEntity objects.</summary>
	[Serializable]
	public partial class EbayCombinedOrderRelationEntityFactory : EntityFactoryBase2<EbayCombinedOrderRelationEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EbayCombinedOrderRelationEntity(fields);
		}
	}
}
