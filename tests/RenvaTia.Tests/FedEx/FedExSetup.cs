using System;
using System.Collections.Generic;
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
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Response;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using Selteza.Shared.Security.SecureTextVersions;
using RenvaTia.Shipping.Settings;
using Selteza.Shared;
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

        /// <summary>The user credential FedEx gives the account's web user through the program's registration request, kept in
        /// the shipping settings as RegisterWebUserResponse keeps it (there it stops at encrypting the password: SecureText's
        /// key is not shipped), its password encrypted with the tagged text version, which SecureText decrypts.</summary>
        internal static void SaveRegisteredCredential(FedExAccountEntity account, ILifetimeScope scope)
        {
            var manipulators = new List<CarrierManipulator> { new ClientDetailManipulator(), new ShipmentDetailManipulator() };
            RegisterWebUserReply reply = (RegisterWebUserReply) ((RegisterWebUserResponse) new AccountRegistrationRequest(manipulators,
                scope.Resolve<IFedExWebServiceClient>(), scope.Resolve<FedExResponseProcessor>(), account).Execute()).State;
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settings.FedExUsername = reply.UserCredential.Key;
            settings.FedExPassword = new TaggedTextVersion(log4net.LogManager.GetLogger("test")).EncryptWithTag(reply.UserCredential.Password, "FedExPassword");
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>A saved account, its FedEx web user registered (when asked), the FedEx services pointed at the stand-in and the container the
        /// program builds (with the given registrations) as the program's, for the job; the services' addresses and the
        /// program's container put back.</summary>
        internal static void WithFedEx(bool registered, string description, Action<FedExStandIn, FedExAccountEntity, ILifetimeScope> job,
            Action<ContainerBuilder> registrations = null)
        {
            using (FedExStandIn server = new FedExStandIn())
            {
                DataConnection2.GetDefault().CreateSchema();
                ShippingSettingsManager.Save(NewShippingSettings());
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
                        if (registered)
                        {
                            SaveRegisteredCredential(account, scope);
                        }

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
