using System;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory to create new, empty GenericModuleOrderEntity objects.</summary>
	[Serializable]
	public class GenericModuleOrderEntityFactory : EntityFactoryBase2<GenericModuleOrderEntity>
	{
		/// <summary>Creates a new, empty GenericModuleOrderEntity object, using the passed in fields values to set field values.</summary>
		/// <param name="fieldsToSet">IEntityFields2 implementation with the field values to set.</param>
		/// <returns>A new, empty GenericModuleOrderEntity </returns>
		public override IEntity2 Create(IEntityFields2 fieldsToSet)
		{
			return new GenericModuleOrderEntity(fieldsToSet);
		}
	}
}
