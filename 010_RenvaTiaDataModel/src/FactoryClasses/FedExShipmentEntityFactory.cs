using System;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model;


namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Defines a factory for creating entity objects of type 'FedExShipmentEntity'</summary>
	[Serializable]
	public class FedExShipmentEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.FedExShipmentEntity>
	{
		/// <summary>Creates a new, empty entity, using the entity fields passed. An FK value is updated with the PK value passed in</summary>
		/// <param name="fields">Intialized set of entity fields to use in the creation, can be null. The fields will be contained
		/// in the newly created entity.
		/// </param>
		/// <returns>Newly created empty entity with entity fields assigned with the values passed</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			// The field set passes straight to the entity constructor; no copy or validation
			// happens here, so the returned entity holds whatever fields the caller supplied, and
			// the mapping library relies on this override to produce FedEx-specific shipment
			// instances.
			return new FedExShipmentEntity(fields);
		}
	}
}
