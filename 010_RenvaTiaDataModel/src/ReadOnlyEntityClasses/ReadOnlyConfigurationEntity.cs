/*
 * Builds an immutable snapshot of a configuration entity: the constructor reads every value once
 * from any IConfigurationEntity and stores it in get-only properties, so later reassignments on
 * the source do not show up here. The shared objectMap records which source produced which copy.
 * Both AsReadOnly overloads return this instance, since it is already read-only.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ConfigurationEntity.</summary>
	[Serializable]
	public partial class ReadOnlyConfigurationEntity : IConfigurationEntity
	{
		/// <summary>
		/// Takes the source entity and the map shared by a whole conversion, and the map must not
		/// be null because the first statement writes into it. The indexer overwrites any earlier
		/// entry for the same source, so the map always ends up pointing at the most recent copy.
		/// </summary>
		internal protected ReadOnlyConfigurationEntity(IConfigurationEntity source, IDictionary<object, object> objectMap)
		{
			// Registered before any value is read, so if a later source getter throws, the map
			// still holds this half-filled instance.
			objectMap[source] = this;
			ConfigurationID = source.ConfigurationID;
			RowVersion = source.RowVersion;
			LogOnMethod = source.LogOnMethod;
			AddressCasing = source.AddressCasing;
			CustomerCompareEmail = source.CustomerCompareEmail;
			CustomerCompareAddress = source.CustomerCompareAddress;
			CustomerUpdateBilling = source.CustomerUpdateBilling;
			CustomerUpdateShipping = source.CustomerUpdateShipping;
			CustomerUpdateModifiedBilling = source.CustomerUpdateModifiedBilling;
			CustomerUpdateModifiedShipping = source.CustomerUpdateModifiedShipping;
			AuditNewOrders = source.AuditNewOrders;
			AuditDeletedOrders = source.AuditDeletedOrders;
			CustomerKey = source.CustomerKey;
			UseParallelActionQueue = source.UseParallelActionQueue;
			AllowEbayCombineLocally = source.AllowEbayCombineLocally;
			ArchivalSettingsXml = source.ArchivalSettingsXml;
			AuditEnabled = source.AuditEnabled;
			DefaultPickListTemplateID = source.DefaultPickListTemplateID;
			AutoUpdateDayOfWeek = source.AutoUpdateDayOfWeek;
			AutoUpdateHourOfDay = source.AutoUpdateHourOfDay;
			AutoUpdateStartDate = source.AutoUpdateStartDate;
			WarehouseID = source.WarehouseID;
			WarehouseName = source.WarehouseName;
			LegacyCustomerKey = source.LegacyCustomerKey;
			StoreForManualOrders = source.StoreForManualOrders;
		}

		public bool ConfigurationID { get; }
		/// <summary>
		/// The array is stored exactly as the source returns it, with no clone here, so anyone else
		/// holding that array can still change its bytes.
		/// </summary>
		public byte[] RowVersion { get; }
		public int LogOnMethod { get; }
		public bool AddressCasing { get; }
		public bool CustomerCompareEmail { get; }
		public bool CustomerCompareAddress { get; }
		public bool CustomerUpdateBilling { get; }
		public bool CustomerUpdateShipping { get; }
		public int CustomerUpdateModifiedBilling { get; }
		public int CustomerUpdateModifiedShipping { get; }
		public bool AuditNewOrders { get; }
		public bool AuditDeletedOrders { get; }
		public string CustomerKey { get; }
		public bool UseParallelActionQueue { get; }
		public bool AllowEbayCombineLocally { get; }
		public string ArchivalSettingsXml { get; }
		public bool AuditEnabled { get; }
		public System.Nullable<long> DefaultPickListTemplateID { get; }
		public System.DayOfWeek AutoUpdateDayOfWeek { get; }
		public int AutoUpdateHourOfDay { get; }
		public DateTime AutoUpdateStartDate { get; }
		public string WarehouseID { get; }
		public string WarehouseName { get; }
		public string LegacyCustomerKey { get; }
		public System.Nullable<long> StoreForManualOrders { get; }

		/// <summary>
		/// Both overloads return this same instance and never touch the map, so converting an
		/// already read-only copy adds no entry and allocates nothing.
		/// </summary>
		public IConfigurationEntity AsReadOnly() => this;
		public IConfigurationEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
