/*
 * Exposes configuration as get-only values: log-on method, customer matching and update rules,
 * audit switches, archival settings as XML, and auto-update scheduling.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IConfigurationEntity
    {
        bool ConfigurationID {get;}
        byte[] RowVersion {get;}
        int LogOnMethod {get;}
        bool AddressCasing {get;}
        bool CustomerCompareEmail {get;}
        bool CustomerCompareAddress {get;}
        bool CustomerUpdateBilling {get;}
        bool CustomerUpdateShipping {get;}
        int CustomerUpdateModifiedBilling {get;}
        int CustomerUpdateModifiedShipping {get;}
        bool AuditNewOrders {get;}
        bool AuditDeletedOrders {get;}
        string CustomerKey {get;}
        bool UseParallelActionQueue {get;}
        bool AllowEbayCombineLocally {get;}
        string ArchivalSettingsXml {get;}
        bool AuditEnabled {get;}
        System.Nullable<long> DefaultPickListTemplateID {get;}
        /// <summary>
        /// System.DayOfWeek numbers Sunday as 0 through Saturday as 6; the hour beside it is a
        /// plain int with no range set by this type.
        /// </summary>
        System.DayOfWeek AutoUpdateDayOfWeek {get;}
        int AutoUpdateHourOfDay {get;}
        DateTime AutoUpdateStartDate {get;}
        string WarehouseID {get;}
        string WarehouseName {get;}
        string LegacyCustomerKey {get;}
        /// <summary>
        /// Nullable, like DefaultPickListTemplateID, so either can be absent.
        /// </summary>
        System.Nullable<long> StoreForManualOrders {get;}

        IConfigurationEntity AsReadOnly();

        IConfigurationEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
