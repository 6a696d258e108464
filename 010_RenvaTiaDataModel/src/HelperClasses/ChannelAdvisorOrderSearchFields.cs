namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ChannelAdvisorOrderSearchEntity</summary>
	public class ChannelAdvisorOrderSearchFields
	{
		#region Class Property Declarations
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChannelAdvisorOrderSearchID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderSearchFieldIndex.ChannelAdvisorOrderSearchID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderSearchFieldIndex.OrderID);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomOrderIdentifier {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderSearchFieldIndex.CustomOrderIdentifier);}}
		/// <summary>Gets a field to be used in a query context related to this entity. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ChannelAdvisorOrderSearchFieldIndex.OriginalOrderID);}}

		#endregion

		#region Custom Entity field code

		#endregion
	}
}
