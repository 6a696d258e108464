using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory to create new, empty FedExProfilePackageEntity objects.
	/// </summary>
	[Serializable]
	public class FedExProfilePackageEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.FedExProfilePackageEntity>
	{
		/// <summary>Creates a new, empty entity</summary>
		/// <param name="fields">IEntityFields2 object.</param>
		/// <returns>A new, empty FedExProfilePackageEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields are handed straight to the entity, so the new
			// FedExProfilePackageEntity uses this field set instead of building its own.
			return new RenvaTia.Data.Model.EntityClasses.FedExProfilePackageEntity(fields);
		}
	}
}
