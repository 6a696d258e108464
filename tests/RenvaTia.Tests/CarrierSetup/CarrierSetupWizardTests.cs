using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Wizard;
using Selteza.Shared;
using Selteza.Shared.Metrics;
using Selteza.Shared.Pdf;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Stubs.DalvaVelShipping;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;

namespace RenvaTia.Tests.CarrierSetup
{
    /// <summary>Carrier setup forms as the shipping settings' Configure button opens them (CarrierSetupDialogFactory, from the
    /// program's container; PostgreSQL on 127.0.0.1, the DalvaVel stand-in on loopback).</summary>
    public class CarrierSetupWizardTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public CarrierSetupWizardTests()
        {
            DataConnection2.GetDefault().CreateSchema();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(
                b => b.Register<IPdfDocumentFactory>(c => throw new NotSupportedException("no PDF reader")), typeof(PlatformInfo).Assembly));
            ShippingProfileManager2.Initialize();
        }

        public void Dispose() => ApplicationContainer.SetContainer((IContainer) previous);

        private static WizardForm OpenSetup(ShipmentTypeCode shipmentTypeCode)
        {
            WizardForm wizard = (WizardForm) ApplicationContainer.GetContainer().Resolve<CarrierSetupDialogFactory>()
                .CreateSettingsForm(shipmentTypeCode, OpenedFromSource.Manager, Array.Empty<Parameter>());
            wizard.Show();
            return wizard;
        }

        // Other's form goes origin, printing and confirmation; Finish marks Other configured, Cancel leaves it as it was
        [Fact]
        public void OtherIsConfiguredByItsSetupForm()
        {
            ShippingSettingsManager.Save(NewShippingSettings());

            using (WizardForm cancelled = OpenSetup(ShipmentTypeCode.Other))
            {
                cancelled.MoveNext();
                cancelled.Cancel();
            }
            Assert.DoesNotContain(ShipmentTypeCode.Other, ShippingSettingsManager.FetchReadOnly().ConfiguredTypes);

            using (WizardForm wizard = OpenSetup(ShipmentTypeCode.Other))
            {
                while (!wizard.IsFinishingOrDone)
                {
                    wizard.MoveNext();
                }
            }

            Assert.Contains(ShipmentTypeCode.Other, ShippingSettingsManager.FetchReadOnly().ConfiguredTypes);
        }

        // The account page connects the account number through DalvaVel and saves it with its DalvaVel carrier; a DHL Express
        // shipment on that account is rated and labelled through the container's DHL Express services
        [Fact]
        public async Task DhlExpressAccountConnectedBySetupLabelsAShipment()
        {
            using (var service = new DalvaVelShippingStandIn())
            {
                StoreApiKey();
                DalvaVelRestService.BaseUrl = service.BasePath;
                service.ServiceCodes["dhl_express_walleted"] = new System.Collections.Generic.List<string> { "Package" };

                string accountNumber = DateTime.UtcNow.Ticks.ToString();
                using (WizardForm wizard = OpenSetup(ShipmentTypeCode.DhlExpress))
                {
                    ((TextBox) wizard.CurrentPage.Controls["accountInput0"]).Text = accountNumber;
                    await wizard.MoveNextAsync();
                    while (!wizard.IsFinishingOrDone)
                    {
                        await wizard.MoveNextAsync();
                    }
                }

                Assert.Contains(ShipmentTypeCode.DhlExpress, ShippingSettingsManager.FetchReadOnly().ConfiguredTypes);
                Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/connections/carriers/dhl_express_walleted ") && r.Contains(accountNumber));
                DhlExpressAccountEntity account = DhlExpressAccountManager.DhlExpressAccounts.Single(a => a.AccountNumber == accountNumber);

                ShipmentEntity shipment = SavedShipment(ShipmentTypeCode.DhlExpress, 3);
                await RateAndLabelDhlExpress(ApplicationContainer.GetContainer(), shipment, account.DhlExpressAccountID);

                Assert.False(string.IsNullOrEmpty(shipment.TrackingNumber));
                Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/labels") && r.Contains(account.DalvaVelCarrierId));
            }
        }

        // Going back to the account page after it connected and on again keeps the one account: DalvaVel is asked once, one
        // account is saved
        [Fact]
        public async Task DhlExpressAccountPageMovedBackAndOnSavesOneAccount()
        {
            using (var service = new DalvaVelShippingStandIn())
            {
                StoreApiKey();
                DalvaVelRestService.BaseUrl = service.BasePath;

                string accountNumber = DateTime.UtcNow.Ticks.ToString();
                using (WizardForm wizard = OpenSetup(ShipmentTypeCode.DhlExpress))
                {
                    ((TextBox) wizard.CurrentPage.Controls["accountInput0"]).Text = accountNumber;
                    await wizard.MoveNextAsync();
                    await wizard.MoveBackAsync();
                    await wizard.MoveNextAsync();
                    Assert.IsType<RenvaTia.Shipping.Settings.WizardPages.OriginPage>(wizard.CurrentPage);
                }

                Assert.Single(service.Requests, r => r.StartsWith("POST /v1/connections/carriers/dhl_express_walleted ") && r.Contains(accountNumber));
                Assert.Single(DhlExpressAccountManager.DhlExpressAccounts, a => a.AccountNumber == accountNumber);
            }
        }

        // OnTrac's setup takes the account number and password its account editor has; moving on checks them with OnTrac as
        // the editor does, and the check stops at its request's address (no OnTrac address is shipped), so nothing is saved
        [Fact]
        public async Task OnTracSetupTakesTheAccountAndStopsAtItsCheck()
        {
            int accountNumber = new Random().Next(1, 999999);
            using (WizardForm wizard = OpenSetup(ShipmentTypeCode.OnTrac))
            {
                Assert.IsType<CarrierSetupWizard>(wizard);
                ((TextBox) wizard.CurrentPage.Controls["accountInput0"]).Text = accountNumber.ToString();
                ((TextBox) wizard.CurrentPage.Controls["accountInput1"]).Text = "secret";
                WizardPage accountPage = wizard.CurrentPage;

                await Assert.ThrowsAsync<UriFormatException>(() => wizard.MoveNextAsync());
                Assert.Same(accountPage, wizard.CurrentPage);
            }

            EntityCollection<OnTracAccountEntity> saved = new EntityCollection<OnTracAccountEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(saved, new RelationPredicateBucket(OnTracAccountFields.AccountNumber == accountNumber));
            Assert.Empty(saved);
        }

        // Best Rate's settings page asks the container for the settings control keyed by Best Rate, and shows only its
        // printing and actions pages
        [Fact]
        public void BestRateSettingsPageOpens()
        {
            using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
            using (var panel = new ShipmentTypeSettingsPanel(ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.BestRate), scope))
            {
                panel.Initialize();
                Assert.Equal(ShipmentTypeSettingsPanel.Page.Printing, panel.CurrentPage);
            }
        }
    }
}
