using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances found in the entity hierarchy which uses entity 'ServerMessageSignoff'.</summary>
	[Serializable]
	public class ServerMessageSignoffEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ServerMessageSignoffEntity>
	{
		/// <summary>Creates a new ServerMessageSignoffEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ServerMessageSignoffEntity(fields);
		}
	}
}
