using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The program's one row of shipping settings: an editable copy read from the database for who changes and saves it,
    /// a read-only view kept for who only reads it
    /// </summary>
    public static class ShippingSettingsManager
    {
        static readonly object syncLock = new object();
        static IShippingSettingsEntity readOnlySettings;

        /// <summary>
        /// Read the settings when the shipping system starts
        /// </summary>
        public static void Initialize() => FetchFromDatabase();

        /// <summary>
        /// Read the settings anew from the database into the read-only view
        /// </summary>
        public static void FetchFromDatabase()
        {
            IShippingSettingsEntity settings = Fetch().AsReadOnly();

            lock (syncLock)
            {
                readOnlySettings = settings;
            }
        }

        /// <summary>
        /// An editable copy of the settings, as the database holds them
        /// </summary>
        public static ShippingSettingsEntity Fetch()
        {
            ShippingSettingsEntity settings = new ShippingSettingsEntity(true);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(settings);
            }

            return settings;
        }

        /// <summary>
        /// The settings for reading
        /// </summary>
        public static IShippingSettingsEntity FetchReadOnly()
        {
            lock (syncLock)
            {
                if (readOnlySettings != null)
                {
                    return readOnlySettings;
                }
            }

            FetchFromDatabase();

            lock (syncLock)
            {
                return readOnlySettings;
            }
        }

        /// <summary>
        /// Save the changed settings; readers see them from now on
        /// </summary>
        public static void Save(ShippingSettingsEntity settings)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(settings, true);
            }

            lock (syncLock)
            {
                readOnlySettings = settings.AsReadOnly();
            }
        }

        /// <summary>
        /// Make sure DHL eCommerce (formerly DHL GlobalMail) is not excluded from the shipment types, through the given connection (the seeding of a new database)
        /// </summary>
        public static void EnsureDhlGlobalMailIsShippingSettingEnabled(DataConnection2 adapter)
        {
            ShippingSettingsEntity settings = new ShippingSettingsEntity(true);
            adapter.FetchEntity(settings);

            if (settings.ExcludedTypes.Contains(ShipmentTypeCode.DhlEcommerce))
            {
                settings.ExcludedTypes = settings.ExcludedTypes.Where(x => x != ShipmentTypeCode.DhlEcommerce).ToList();
                adapter.SaveEntity(settings, true);
            }
        }

        /// <summary>
        /// Record that the shipment type has been activated
        /// </summary>
        public static void MarkAsActivated(ShipmentTypeCode shipmentTypeCode)
        {
            ShippingSettingsEntity settings = Fetch();

            if (!settings.ActivatedTypes.Contains(shipmentTypeCode))
            {
                settings.ActivatedTypes = settings.ActivatedTypes.Concat(new[] { shipmentTypeCode }).ToList();
                Save(settings);
            }
        }

        /// <summary>
        /// The shipping settings the telemetry tells of
        /// </summary>
        public static IDictionary<string, string> GetTelemetryProperties()
        {
            IShippingSettingsEntity settings = FetchReadOnly();

            return new Dictionary<string, string>
            {
                { "Shipping.ConfiguredTypes", settings.InternalConfigured ?? string.Empty },
                { "Shipping.ActivatedTypes", settings.InternalActivated ?? string.Empty },
                { "Shipping.ExcludedTypes", settings.InternalExcluded ?? string.Empty },
                { "Shipping.DefaultType", ((ShipmentTypeCode) settings.DefaultType).ToString() }
            };
        }
    }
}