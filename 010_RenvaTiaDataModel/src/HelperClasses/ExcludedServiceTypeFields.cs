using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ExcludedServiceTypeEntity
	///</summary>
	public class ExcludedServiceTypeFields
	{
		/// <summary>Creates a new ExcludedServiceTypeEntity.ShipmentType field instance</summary>
		public static EntityField2 ShipmentType
		{
			// Each read builds a new field object from the factory, so a caller can set an alias
			// or expression on it without changing what other queries get.
			get	{ return (EntityField2)EntityFieldFactory.Create(ExcludedServiceTypeFieldIndex.ShipmentType);}
		}
		/// <summary>Creates a new ExcludedServiceTypeEntity.ServiceType field instance</summary>
		public static EntityField2 ServiceType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExcludedServiceTypeFieldIndex.ServiceType);}
		}
	}
}
