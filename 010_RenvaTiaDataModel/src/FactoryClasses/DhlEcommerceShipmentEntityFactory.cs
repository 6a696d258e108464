/*
 * Creates DhlEcommerceShipmentEntity objects. The Create override builds one new entity per call
 * from the given field set and adds no other logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of DhlEcommerceShipmentEntity objects.</summary>
	[Serializable]
	public partial class DhlEcommerceShipmentEntityFactory : EntityFactoryBase2<DhlEcommerceShipmentEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new DhlEcommerceShipmentEntity(fields);
		}
	}
}
