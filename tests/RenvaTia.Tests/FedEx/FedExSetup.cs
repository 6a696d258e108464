using System;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Settings;
using Selteza.Shared;
using Selteza.Shared.Security.SecureTextVersions;
using Stubs.FedEx;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>What the tests against the FedEx stand-in set up alike (PostgreSQL on 127.0.0.1).</summary>
    static class FedExSetup
    {
        /// <summary>Make the shipment a FedEx ground shipment on the account from St. Louis to Beverly Hills, its label in ZPL,
        /// with a package (10 x 10 x 10 in, the shipper's own packaging) of each weight.</summary>
        internal static ShipmentEntity ShipsGround(ShipmentEntity shipment, FedExAccountEntity account, params double[] weights)
        {
            shipment.ShipmentTypeCode = ShipmentTypeCode.FedEx;
            (shipment.OriginCountryCode, shipment.OriginPostalCode, shipment.OriginStateProvCode, shipment.OriginCity) = ("US", "63102", "MO", "St. Louis");
            (shipment.ShipCountryCode, shipment.ShipPostalCode, shipment.ShipStateProvCode, shipment.ShipCity) = ("US", "90210", "CA", "Beverly Hills");
            shipment.TotalWeight = weights.Sum();
            shipment.FedEx = Filled(new FedExShipmentEntity { ShipmentID = shipment.ShipmentID, Service = (int) FedExServiceType.FedExGround,
                FedExAccountID = account.FedExAccountID, PackagingType = (int) FedExPackagingType.Custom, RequestedLabelFormat = (int) ThermalLanguage.ZPL });
            foreach (double weight in weights)
            {
                shipment.FedEx.Packages.Add(Filled(new FedExPackageEntity { Weight = weight, DimsLength = 10, DimsWidth = 10, DimsHeight = 10 }));
            }

            return shipment;
        }

        /// <summary>The FedEx user credential (the password kept encrypted) in the shipping settings, a saved account, the FedEx
        /// services pointed at the stand-in and the container the program builds (with the given registrations) as the
        /// program's, for the job; the services' addresses and the program's container put back.</summary>
        internal static void WithFedEx(string username, string description, Action<FedExStandIn, FedExAccountEntity, ILifetimeScope> job,
            Action<ContainerBuilder> registrations = null)
        {
            using (FedExStandIn server = new FedExStandIn())
            {
                DataConnection2.GetDefault().CreateSchema();
                ShippingSettingsEntity settings = NewShippingSettings();
                settings.FedExUsername = username;
                settings.FedExPassword = new TaggedTextVersion(log4net.LogManager.GetLogger("test")).EncryptWithTag("secret", "FedExPassword");
                ShippingSettingsManager.Save(settings);
                FedExAccountCache.Initialize();
                FedExAccountEntity account = Filled(new FedExAccountEntity { Description = description, AccountNumber = "510087", MeterNumber = "118", CountryCode = "US", PostalCode = "63102" });
                FedExAccountCache.SaveAccount(account);

                string production = FedExEndpointUrl.ProductionUrl, test = FedExEndpointUrl.TestUrl;
                FedExEndpointUrl.ProductionUrl = FedExEndpointUrl.TestUrl = server.Url;
                ILifetimeScope previous = ApplicationContainer.GetContainer();
                try
                {
                    using (IContainer container = ApplicationContainer.BuildContainer(registrations ?? (b => { }), typeof(PlatformInfo).Assembly))
                    using (ILifetimeScope scope = container.BeginLifetimeScope())
                    {
                        ApplicationContainer.SetContainer(container);
                        job(server, account, scope);
                    }
                }
                finally
                {
                    ApplicationContainer.SetContainer((IContainer) previous);
                    FedExEndpointUrl.ProductionUrl = production;
                    FedExEndpointUrl.TestUrl = test;
                }
            }
        }
    }
}
