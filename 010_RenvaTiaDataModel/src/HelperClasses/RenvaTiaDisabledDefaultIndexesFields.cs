namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity RenvaTiaDisabledDefaultIndexesEntity</summary>
	public class RenvaTiaDisabledDefaultIndexesFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object for the field TableName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.TableName)); }}
		/// <summary>Gets the EntityField2 object for the field IndexName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndexName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.IndexName)); }}
		/// <summary>Gets the EntityField2 object for the field ColumnName which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.ColumnName)); }}
		/// <summary>Gets the EntityField2 object for the field EnableIndex which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnableIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.EnableIndex)); }}
		/// <summary>Gets the EntityField2 object for the field IndexID which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndexID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.IndexID)); }}
		/// <summary>Gets the EntityField2 object for the field IndexColumnId which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndexColumnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.IndexColumnId)); }}
		/// <summary>Gets the EntityField2 object for the field IsIncluded which has the EntityType property set to TF_EntityProperty. 
		/// The query fragment created of this field result in a column value, e.g. ContactPerson</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsIncluded { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex.IsIncluded)); }}
		#endregion
	}
}
