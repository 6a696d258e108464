///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderPaymentDetailEntity</summary>
	public class OrderPaymentDetailFields
	{
		/// <summary>Creates a new OrderPaymentDetailFields. This class is meant to be added to a collection.</summary>
		public OrderPaymentDetailFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderPaymentDetailID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderPaymentDetailID 
		{
			// The enum member must come from OrderPaymentDetailFieldIndex and match the property
			// name. A wrong member compiles but targets a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderPaymentDetailFieldIndex.OrderPaymentDetailID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'RowVersion'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion 
		{
			// This RowVersion belongs to OrderPaymentDetailFieldIndex. It is separate from the
			// identically named property in OrderMotionStoreFields, and each class resolves only
			// its own entity's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderPaymentDetailFieldIndex.RowVersion);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID 
		{
			// OrderID here names the payment detail's field. The same name in the search classes
			// resolves through a different index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderPaymentDetailFieldIndex.OrderID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Label'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Label 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderPaymentDetailFieldIndex.Label);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'Value'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderPaymentDetailFieldIndex.Value);}
		}
	}
}
