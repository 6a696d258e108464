using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx;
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
        /// <summary>The FedEx user credential (the password kept encrypted) in the shipping settings, a saved account, the FedEx
        /// services pointed at the stand-in and the container the program builds, for the job; the services' addresses put back.</summary>
        internal static void WithFedEx(string username, string description, Action<FedExStandIn, FedExAccountEntity, ILifetimeScope> job)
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
                try
                {
                    using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
                    using (ILifetimeScope scope = container.BeginLifetimeScope())
                    {
                        job(server, account, scope);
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
