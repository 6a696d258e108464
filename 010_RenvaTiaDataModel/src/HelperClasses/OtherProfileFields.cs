///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OtherProfileEntity</summary>
	public class OtherProfileFields
	{
		/// <summary>Creates a new OtherProfileFields. This class is meant to be added to a collection.</summary>
		public OtherProfileFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'ShippingProfileID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID 
		{
			// The enum member must come from OtherProfileFieldIndex. This profile class and
			// OtherShipmentFields share the Carrier and Service names but resolve through
			// different enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherProfileFieldIndex.ShippingProfileID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Carrier'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Carrier 
		{
			// The cast assumes the factory yields an EntityField2 for this index; otherwise it
			// throws at runtime.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherProfileFieldIndex.Carrier);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Service'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Service 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OtherProfileFieldIndex.Service);}
		}
	}
}
