namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ObjectLabelEntity. 
	/// </summary>
	public class ObjectLabelFields
	{
		/// <summary>
		/// Creates a new ObjectLabelEntity.EntityID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.EntityID);}}
		/// <summary>
		/// Creates a new ObjectLabelEntity.RowVersion field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.RowVersion);}}
		/// <summary>
		/// Creates a new ObjectLabelEntity.ObjectType field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.ObjectType);}}
		/// <summary>
		/// Creates a new ObjectLabelEntity.ParentID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.ParentID);}}
		/// <summary>
		/// Creates a new ObjectLabelEntity.Label field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Label { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.Label);}}
		/// <summary>
		/// Creates a new ObjectLabelEntity.IsDeleted field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ObjectLabelFieldIndex.IsDeleted);}}
	}
}
