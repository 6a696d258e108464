///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OtherShipmentEntity</summary>
	public class OtherShipmentFields
	{
		/// <summary>Creates a new OtherShipmentFields. This class is meant to be added to a collection.</summary>
		public OtherShipmentFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'ShipmentID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentID 
		{
			// The enum member must come from OtherShipmentFieldIndex. Carrier and Service below
			// share names with OtherProfileFields but belong to this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherShipmentFieldIndex.ShipmentID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Carrier'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Carrier 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherShipmentFieldIndex.Carrier);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Service'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Service 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherShipmentFieldIndex.Service);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'InsuranceValue'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsuranceValue 
		{
			// InsuranceValue and Insurance are separate indexes. Swapping them would compile and
			// target the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherShipmentFieldIndex.InsuranceValue);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Insurance'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Insurance 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherShipmentFieldIndex.Insurance);}
		}
	}
}
