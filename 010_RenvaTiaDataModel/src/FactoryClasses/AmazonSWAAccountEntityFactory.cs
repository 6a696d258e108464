using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'AmazonSWAAccount'.</summary>
	[Serializable]
	public class AmazonSWAAccountEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.AmazonSWAAccountEntity>
	{
		/// <summary>Creates a new AmazonSWAAccountEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.AmazonSWAAccountEntity(fields);
		}
	}
}
