namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DeviceEntity</summary>
	public class DeviceFields
	{
		/// <summary>Creates a new DeviceEntity.DeviceID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeviceID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.DeviceID); }}
		/// <summary>Creates a new DeviceEntity.ComputerID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.ComputerID); }}
		/// <summary>Creates a new DeviceEntity.Model field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Model { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.Model); }}
		/// <summary>Creates a new DeviceEntity.IPAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IPAddress { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.IPAddress); }}
		/// <summary>Creates a new DeviceEntity.PortNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortNumber { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.PortNumber); }}
		/// <summary>Creates a new DeviceEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.DeviceFieldIndex.RowVersion); }}
	}
}
