namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity RenvaTiaMissingIndexRequestsEntity</summary>
	public class RenvaTiaMissingIndexRequestsFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object for the field IndexHandle which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndexHandle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.IndexHandle)); }}
		/// <summary>Gets the EntityField2 object for the field TableName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.TableName)); }}
		/// <summary>Gets the EntityField2 object for the field IndexAdvantage which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndexAdvantage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.IndexAdvantage)); }}
		/// <summary>Gets the EntityField2 object for the field GroupHandle which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupHandle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.GroupHandle)); }}
		/// <summary>Gets the EntityField2 object for the field ColumnID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.ColumnID)); }}
		/// <summary>Gets the EntityField2 object for the field ColumnName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.ColumnName)); }}
		/// <summary>Gets the EntityField2 object for the field ColumnUsage which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnUsage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex.ColumnUsage)); }}
		#endregion
	}
}
