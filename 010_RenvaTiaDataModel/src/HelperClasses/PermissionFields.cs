namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PermissionEntity</summary>
	public class PermissionFields
	{
		/// <summary>Creates a new PermissionFields class</summary>
		public PermissionFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field PermissionID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PermissionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PermissionFieldIndex.PermissionID); }}
		/// <summary>Gets the EntityField2 object for the field UserID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PermissionFieldIndex.UserID); }}
		/// <summary>Gets the EntityField2 object for the field PermissionType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PermissionType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PermissionFieldIndex.PermissionType); }}
		/// <summary>Gets the EntityField2 object for the field EntityID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PermissionFieldIndex.EntityID); }}
	}
}
