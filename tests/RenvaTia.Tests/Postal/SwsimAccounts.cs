using System;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Users;
using Selteza.Shared;
using Stubs.UspsSwsim;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Postal
{
    /// <summary>USPS accounts kept in PostgreSQL on 127.0.0.1 and on the SWS/IM stand-in, as the USPS tests set them up.</summary>
    static class SwsimAccounts
    {
        /// <summary>A saved account of the reseller under a new name, given 20.00 of postage on the stand-in.</summary>
        internal static UspsAccountEntity Add(SwsimStandIn server, string prefix, UspsResellerType reseller)
        {
            DataConnection2.GetDefault().CreateSchema();
            string name = prefix + Guid.NewGuid().ToString("N").Substring(0, 20);
            UspsAccountEntity account = Filled(new UspsAccountEntity { Username = name, Description = name, UspsReseller = (int) reseller, PendingInitialAccount = 0, CountryCode = "US" });
            UspsAccountRepository.SaveAccount(account);
            // no password: the stored one is encrypted under a master key that is shipped empty
            server.AddAccount(name, "", 20m);
            return account;
        }

        /// <summary>A 2 lb Priority Mail label the account buys straight from the stand-in.</summary>
        internal static CreateIndiciumResult BuyLabel(SwsimStandIn server, string username) =>
            new SwsimV152(new SoapLog()) { Url = server.Url }.CreateIndicium(new CreateIndiciumParameters
            {
                Item = new Credentials { Username = username, Password = "" }, IntegratorTxID = Guid.NewGuid().ToString(), ImageType = ImageType.Png,
                Rate = new RateV50 { From = new Address { ZIPCode = "63102" }, To = new Address { ZIPCode = "90210" }, WeightLb = 2, ServiceType = ServiceType.USPM },
            });
    }
    /// <summary>Tests of a USPS account's jobs: an account of the reseller on the SWS/IM stand-in, which
    /// UspsWebServiceFactory.ServiceUrl points at, and the program's container, each put back afterwards.</summary>
    public abstract class SwsimAccountTests : IDisposable
    {
        protected readonly SwsimStandIn server = new SwsimStandIn();
        private readonly string serviceUrl = UspsWebServiceFactory.ServiceUrl;
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        protected readonly UspsAccountEntity account;

        protected SwsimAccountTests(string prefix, UspsResellerType reseller)
        {
            account = SwsimAccounts.Add(server, prefix, reseller);
            UspsWebServiceFactory.ServiceUrl = server.Url;
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            UspsWebServiceFactory.ServiceUrl = serviceUrl;
            UspsAccountRepository.DeleteAccount(account);
            server.Dispose();
        }
    }
}
