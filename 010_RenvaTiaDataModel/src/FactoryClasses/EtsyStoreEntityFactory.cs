using System;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new EtsyStoreEntity objects.<br/></summary>
	[Serializable]
	public class EtsyStoreEntityFactory : EntityFactoryBase2<EtsyStoreEntity>
	{
		/// <summary>Create a new IEntity object based on the literal value of the entity type code passed in.</summary>
		/// <param name="fields">Fields of the entity to create.</param>
		/// <returns>A new IEntity instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new EtsyStoreEntity(fields);
		}
	}
}
