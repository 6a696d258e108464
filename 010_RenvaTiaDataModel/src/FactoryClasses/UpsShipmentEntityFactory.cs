using System;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
#if (!CF)
using System.Xml.Serialization;
using System.Xml.Schema;
#endif

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of type 'UpsShipmentEntity'</summary>
	[Serializable]
	public class UpsShipmentEntityFactory : EntityFactoryBase2<UpsShipmentEntity>
	{
		/// <summary>Creates a new UpsShipmentEntity instance using the fields passed in.</summary>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			return new UpsShipmentEntity(fields);
		}
	}
}
