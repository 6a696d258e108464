///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderSearchEntity</summary>
	public class OrderSearchFields
	{
		/// <summary>Creates a new OrderSearchFields. This class is meant to be added to a collection.</summary>
		public OrderSearchFields()
		{ }

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderSearchID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSearchID 
		{
			// Each getter passes one member of OrderSearchFieldIndex. The property name and the
			// enum member are kept identical, so a rename must touch both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OrderSearchID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OrderID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'StoreID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.StoreID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderNumber'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber 
		{
			// OrderNumber and OrderNumberComplete are two indexes. Filtering on the wrong one
			// compiles without error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OrderNumber);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OrderNumberComplete'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumberComplete 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OrderNumberComplete);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'IsManual'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.IsManual);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OriginalOrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID 
		{
			// OriginalOrderID and OriginalChannelOrderID are separate members. Keep each property
			// bound to its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OriginalOrderID);}
		}

		/// <summary>Gets the EntityField2 object corresponding to the field 'OriginalChannelOrderID'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalChannelOrderID 
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OrderSearchFieldIndex.OriginalChannelOrderID);}
		}
	}
}
