///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderMotionOrderSearchEntity</summary>
	public class OrderMotionOrderSearchFields
	{
		/// <summary>Creates a new OrderMotionOrderSearchFields. This class is meant to be added to a collection.</summary>
		public OrderMotionOrderSearchFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderMotionOrderSearchID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderMotionOrderSearchID 
		{
			// The cast holds only while the factory returns an EntityField2 for this index; any
			// other type fails at runtime with an InvalidCastException rather than at compile
			// time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionOrderSearchFieldIndex.OrderMotionOrderSearchID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID 
		{
			// The enum member must come from OrderMotionOrderSearchFieldIndex and match the
			// property name. An index from another entity's enum would not compile, but a wrong
			// member of this enum would quietly point to another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionOrderSearchFieldIndex.OrderID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderMotionShipmentID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderMotionShipmentID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionOrderSearchFieldIndex.OrderMotionShipmentID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OriginalOrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderMotionOrderSearchFieldIndex.OriginalOrderID);}
		}
	}
}
