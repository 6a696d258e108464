using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Settings;
using Selteza.Shared;
using Selteza.Shared.Security.SecureTextVersions;
using Selteza.Shared.Utility;
using Stubs.FedEx;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.S011
{
    /// <summary>The FedEx hold-at-location search through the program's container against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExLocationSearchStandInTests
    {
        // The search client the container hands out (as the FedEx request factory asks for it) sends the shipment's ship-to address (the stand-in finds a
        // location only near an address with a postal code) and the locations service's version
        [Fact]
        public void LocationsAreSearchedNearTheShipToAddress()
        {
            using (FedExStandIn server = new FedExStandIn())
            {
                DataConnection2.GetDefault().CreateSchema();
                ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
                if (settings.IsNew) Filled(settings);
                settings.FedExUsername = "user-key";
                settings.FedExPassword = new TaggedTextVersion(log4net.LogManager.GetLogger("test")).EncryptWithTag("secret", "FedExPassword");
                ShippingSettingsManager.Save(settings);
                FedExAccountCache.Initialize();
                FedExAccountEntity account = Filled(new FedExAccountEntity { Description = "hold", AccountNumber = "510087", MeterNumber = "118", CountryCode = "US", PostalCode = "63102" });
                FedExAccountCache.SaveAccount(account);
                ShipmentEntity shipment = Filled(new ShipmentEntity { ShipStreet1 = "1 Main St", ShipCity = "St. Louis", ShipStateProvCode = "MO", ShipPostalCode = "63102", ShipCountryCode = "US" });
                shipment.FedEx = Filled(new FedExShipmentEntity { FedExAccountID = account.FedExAccountID, Service = (int) FedExServiceType.FedExGround });

                string production = FedExEndpointUrl.ProductionUrl, test = FedExEndpointUrl.TestUrl;
                FedExEndpointUrl.ProductionUrl = FedExEndpointUrl.TestUrl = server.Url;
                try
                {
                    using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
                    using (ILifetimeScope scope = container.BeginLifetimeScope())
                    {
                        Result2<DistanceAndLocationDetail[]> locations = scope.Resolve<GlobalShipAddressClient>()
                            .LookupLocations(shipment).Bind(r => r.GetLocations());

                        Assert.True(locations.Success, locations.Exception?.Message);
                        Assert.Single(locations.Value);
                    }
                }
                finally
                {
                    FedExEndpointUrl.ProductionUrl = production;
                    FedExEndpointUrl.TestUrl = test;
                }
            }
        }
    }
}
