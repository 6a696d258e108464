/*
 * Works out which UPS services can be offered for a group of shipments and returns them as a map
 * from service number to its description. Every shipment is loaded first. The method goes on only
 * when all of them share one origin and destination country pair; otherwise it returns an empty
 * map. The services enabled in the carrier settings are narrowed by the kind of UPS accounts on
 * file, then intersected with what the service manager reports for the first shipment. Services
 * already chosen on the shipments are added back when the manager still reports them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Determines the available services for UPS
    /// </summary>
    public class UpsAvailableServiceProvider : ShipmentBuilder
    {
        private readonly ShippingSettingsManager2 carrierSettings;
        private readonly Func<ShipmentEntity, UpsServiceManagerFactory> serviceManagerFactory;
        private readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository;
        /// <summary>
        /// Used only through a cast to CarrierShipmentType, to read the service types enabled in
        /// the carrier settings.
        /// </summary>
        private readonly OnlineToolsClient shipmentType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAvailableServiceProvider(
            OnlineToolsClient shipmentType,
            ShippingSettingsManager2 carrierSettings,
            Func<ShipmentEntity, UpsServiceManagerFactory> serviceManagerFactory,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository)
        {
            this.shipmentType = shipmentType;
            this.carrierSettings = carrierSettings;
            this.serviceManagerFactory = serviceManagerFactory;
            this.accountRepository = accountRepository;
        }

        /// <summary>
        /// Determine the available services for the given shipments
        /// </summary>
        public Dictionary<int, string> GetAvailableServices(IEnumerable<ShipmentEntity> shipments)
        {
            // The loaded copies drive the country check and the service manager, while the
            // selected-service step further down reads the shipments as they were passed in.
            List<ShipmentEntity> eligibleShipments = shipments.Select(ShipmentOperations.LoadShipment).ToList();

            // Each shipment gives an "origin|destination" key. For example, US|US and US|CA make
            // two keys and the result is empty, and no shipments make zero keys, which also gives
            // an empty result.
            if (eligibleShipments.Select(x => $"{ShipmentCountryResolver.GetOriginCountryCode(x)}|{ShipmentCountryResolver.GetShipCountryCode(x)}").Distinct().Count() == 1)
            {
                // All shipments share one route, so the first one stands in for the whole group.
                ShipmentEntity firstShipment = eligibleShipments.First();
                UpsServiceManager serviceManager = serviceManagerFactory(firstShipment).Create(firstShipment);
                bool returnShipment = ShipmentCountryResolver.IsReturnShipment(firstShipment);

                List<UpsServiceType> serviceTypes = ((CarrierShipmentType) shipmentType).GetAvailableServiceTypes(carrierSettings)
                    .Select(s => (UpsServiceType) s).ToList();

                List<IUpsAccountEntity> accounts = ((IAccountRepository<IUpsAccountEntity>) accountRepository).AllAccounts.ToList();

                // With no accounts, or with a mix of both kinds, the settings list is left
                // unfiltered.
                if (accounts.Any())
                {
                    if (accounts.All(UpsAccountRules.IsDalvaVelAccount))
                    {
                        serviceTypes = serviceTypes.Where(s => ServiceCodeMapper.IsServiceSupported(s, returnShipment, true)).ToList();
                    }
                    else if (accounts.All(UpsAccountRules.IsOnLineToolsAccount))
                    {
                        serviceTypes = serviceTypes.Where(s => ServiceCodeMapper.IsServiceSupported(s, returnShipment, false)).ToList();
                    }
                }

                List<UpsServiceType> services = serviceManager.GetServices(firstShipment).Select(s => s.GetUpsServiceType()).ToList();

                // Intersect keeps the manager's order and drops duplicates.
                List<UpsServiceType> availableServices = services.Intersect(serviceTypes).ToList();

                if (shipments.Any())
                {
                    // These are intersected with the manager's list, not the filtered list, so a
                    // selected service still appears even if the account filter removed it.
                    IEnumerable<UpsServiceType> selectedServices = shipments
                        .Select(s => (UpsServiceType) s.Ups.Service).Intersect(services).Distinct();
                    availableServices = availableServices.Union(selectedServices).ToList();
                }

                // Union has already removed duplicates, so every key in the dictionary is
                // distinct.
                return availableServices.ToDictionary(s => (int) s, s => EnumDescriptions.GetDescription(s));
            }

            return new Dictionary<int, string>();
        }
    }
}
