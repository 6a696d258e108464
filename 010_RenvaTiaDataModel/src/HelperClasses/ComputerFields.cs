namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ComputerEntity</summary>
	public class ComputerFields
	{
		/// <summary>Creates a new ComputerEntity.ComputerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ComputerFieldIndex.ComputerID); }}
		/// <summary>Creates a new ComputerEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ComputerFieldIndex.RowVersion); }}
		/// <summary>Creates a new ComputerEntity.Identifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Identifier { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ComputerFieldIndex.Identifier); }}
		/// <summary>Creates a new ComputerEntity.Name field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ComputerFieldIndex.Name); }}
	}
}
