namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ConfigurationEntity</summary>
	public class ConfigurationFields
	{
		/// <summary>Creates a new ConfigurationEntity.ConfigurationID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfigurationID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.ConfigurationID); }}
		/// <summary>Creates a new ConfigurationEntity.RowVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.RowVersion); }}
		/// <summary>Creates a new ConfigurationEntity.LogOnMethod field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogOnMethod { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.LogOnMethod); }}
		/// <summary>Creates a new ConfigurationEntity.AddressCasing field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressCasing { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AddressCasing); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerCompareEmail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCompareEmail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerCompareEmail); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerCompareAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCompareAddress { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerCompareAddress); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerUpdateBilling field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerUpdateBilling { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerUpdateBilling); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerUpdateShipping field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerUpdateShipping { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerUpdateShipping); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerUpdateModifiedBilling field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerUpdateModifiedBilling { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerUpdateModifiedBilling); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerUpdateModifiedShipping field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerUpdateModifiedShipping { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerUpdateModifiedShipping); }}
		/// <summary>Creates a new ConfigurationEntity.AuditNewOrders field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditNewOrders { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AuditNewOrders); }}
		/// <summary>Creates a new ConfigurationEntity.AuditDeletedOrders field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditDeletedOrders { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AuditDeletedOrders); }}
		/// <summary>Creates a new ConfigurationEntity.CustomerKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerKey { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.CustomerKey); }}
		/// <summary>Creates a new ConfigurationEntity.UseParallelActionQueue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseParallelActionQueue { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.UseParallelActionQueue); }}
		/// <summary>Creates a new ConfigurationEntity.AllowEbayCombineLocally field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowEbayCombineLocally { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AllowEbayCombineLocally); }}
		/// <summary>Creates a new ConfigurationEntity.ArchivalSettingsXml field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArchivalSettingsXml { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.ArchivalSettingsXml); }}
		/// <summary>Creates a new ConfigurationEntity.AuditEnabled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditEnabled { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AuditEnabled); }}
		/// <summary>Creates a new ConfigurationEntity.DefaultPickListTemplateID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultPickListTemplateID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.DefaultPickListTemplateID); }}
		/// <summary>Creates a new ConfigurationEntity.AutoUpdateDayOfWeek field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoUpdateDayOfWeek { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AutoUpdateDayOfWeek); }}
		/// <summary>Creates a new ConfigurationEntity.AutoUpdateHourOfDay field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoUpdateHourOfDay { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AutoUpdateHourOfDay); }}
		/// <summary>Creates a new ConfigurationEntity.AutoUpdateStartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoUpdateStartDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.AutoUpdateStartDate); }}
		/// <summary>Creates a new ConfigurationEntity.WarehouseID field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseID { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.WarehouseID); }}
		/// <summary>Creates a new ConfigurationEntity.WarehouseName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.WarehouseName); }}
		/// <summary>Creates a new ConfigurationEntity.LegacyCustomerKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LegacyCustomerKey { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.LegacyCustomerKey); }}
		/// <summary>Creates a new ConfigurationEntity.StoreForManualOrders field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreForManualOrders { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(global::RenvaTia.Data.Model.ConfigurationFieldIndex.StoreForManualOrders); }}
	}
}
