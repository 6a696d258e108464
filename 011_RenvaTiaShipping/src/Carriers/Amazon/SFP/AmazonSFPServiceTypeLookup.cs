using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Amazon SFP Service types
    /// </summary>
    public class AmazonSFPServiceTypeLookup : ShipmentBuilder
    {
        private readonly AmazonSFPShipmentType settings;
        private readonly ShippingSettingsManager2 settingsEntity;
        private readonly ISfpConnector carrierSettingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSFPServiceTypeLookup(AmazonSFPShipmentType settings, ShippingSettingsManager2 settingsEntity, ISfpConnector carrierSettingsRepository)
        {
            this.settings = settings;
            this.settingsEntity = settingsEntity;
            this.carrierSettingsRepository = carrierSettingsRepository;
        }

        /// <summary>
        /// Load the service types that were selected as valid service types for the account
        /// </summary>
        public override Dictionary<int, string> GetServiceDescriptions(IEnumerable<ShipmentEntity> shipments)
        {
            //Get the shipping api values of the given list of shipments and cast it to a list.
            List<string> shipmentValues = shipments.Select(s => s.AmazonSFP?.ShippingServiceID).Distinct().ToList();

            //Find all Amazon service types in the database that match the api values of the given list of shipments.
            //If the selected service type is not in the database's list of service types returned from the API, add it from the selection.
            List<AmazonSFPServiceTypeEntity> amazonSFPServiceTypeEntities = carrierSettingsRepository.GetServiceTypes();
            Dictionary<int, string> serviceTypes = amazonSFPServiceTypeEntities?
                .Where(s => shipmentValues.Contains(s.ApiValue))
                .ToDictionary(s => s.AmazonSFPServiceTypeID, x => x.Description) ?? new Dictionary<int, string>();

            var availableServiceTypes = GetServiceTypesFromDatabase(amazonSFPServiceTypeEntities);
            var results = availableServiceTypes.Union(serviceTypes);

            return SortServiceTypes(results);
        }

        /// <summary>
        /// Sort the service types alphabetically based on the Amazon service name that is the substring of the service types and
        /// put "Shipping Service Optimization" service type value to the top.
        /// </summary>
        private Dictionary<int, string> SortServiceTypes(IEnumerable<KeyValuePair<int, string>> serviceTypes)
        {
            // Linq query for values starting with "Shipping Service Optimization"
            List<KeyValuePair<int, string>> shippingServiceOptimization = serviceTypes.Where(x => x.Value.ToUpper().StartsWith(("Shipping Service Optimization").ToUpper())).ToList();

            // Select all the values except the values that start with "Shipping Service Optimization"
            var otherServiceOptions = serviceTypes.Where(x => !shippingServiceOptimization.Contains(x)).OrderBy(x => x.Value.Split(' ')[0]);

            // Add all the values that start with "Shipping Service Optimization" to otherServiceOptions and return
            shippingServiceOptimization.AddRange(otherServiceOptions);
            return shippingServiceOptimization.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Get the service types that Amazon supports.
        /// </summary>
        private Dictionary<int, string> GetServiceTypesFromDatabase(List<AmazonSFPServiceTypeEntity> amazonSfpServiceTypeEntities)
        {
            // Service types that are available for the current settings
            IEnumerable<int> validServiceTypeValues = settings.GetAvailableServiceTypeIds(settingsEntity);

            return amazonSfpServiceTypeEntities
                .Where(s => validServiceTypeValues.Contains(s.AmazonSFPServiceTypeID))
                .ToDictionary(s => s.AmazonSFPServiceTypeID, x => x.Description);
        }
    }
}
