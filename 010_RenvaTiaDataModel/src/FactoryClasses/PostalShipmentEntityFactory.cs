using System;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of PostalShipmentEntity objects.
	/// </summary>
	[Serializable]
	public class PostalShipmentEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.PostalShipmentEntity>
	{
		/// <summary>/// Creates a new, empty PostalShipmentEntity object.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <returns>A new, empty PostalShipmentEntity object.</returns>
		override public IEntity2 Create(IEntityFields2 fields)
		{
			// The framework supplies the fields, so this only wraps them in a new entity; it does
			// not check or copy them, and the result is typed as IEntity2 for the framework's use.
			return new RenvaTia.Data.Model.EntityClasses.PostalShipmentEntity(fields);
		}
	}
}
