using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Wizard;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Metrics;
using Stubs.DalvaVelShipping;
using Stubs.FedEx;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.DalvaVel.DalvaVelSetup;
using static RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
    /// <summary>FedEx set up from the shipping settings: the wizard the setup dialog factory makes for FedEx, the accounts list
    /// and the account editor (the DalvaVel stand-in on loopback; PostgreSQL on 127.0.0.1).</summary>
    public class FedExSetupWizardTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly DalvaVelShippingStandIn service = new DalvaVelShippingStandIn();

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            service.Dispose();
        }

        // Run through its pages, the wizard connects the account on DalvaVel, saves it with its carrier id and marks FedEx
        // configured; the FedEx settings page then lists it, and its editor saves a changed description
        [Fact]
        public void WizardConnectsAndSavesAccountThatTheListShowsAndTheEditorChanges()
        {
            string number = (DateTime.UtcNow.Ticks % 1000000000).ToString();

            using (WizardForm wizard = WizardPastContactPage(service, number))
            {
                for (int page = 0; page < 10 && wizard.DialogResult != DialogResult.OK; page++)
                {
                    wizard.MoveNext();
                }

                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            FedExAccountCache.InvalidateCache();
            FedExAccountEntity saved = FedExAccountCache.GetAccounts().Single(a => a.AccountNumber == number);
            Assert.Contains(service.Requests, r => r.StartsWith("POST /v1/connections/carriers/fedex") && r.Contains(number));
            Assert.StartsWith("se-", saved.DalvaVelCarrierID);
            Assert.Equal("3145550100", saved.Phone);
            Assert.True(ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.FedEx));

            using (FedExSettingsControl settings = new FedExSettingsControl())
            {
                settings.Initialize(ShipmentTypeCode.FedEx);
                settings.OnSettingsLoaded();
                SandGrid grid = Field<SandGrid>(Field<FedExAccountsControl>(settings, "accountsControl"), "gridAccounts");
                Assert.Contains(grid.Rows.Cast<GridRow>(), r => r.Tag is FedExAccountEntity a && a.FedExAccountID == saved.FedExAccountID);
            }

            using (FedExAccountEditorForm editor = new FedExAccountEditorForm(saved))
            {
                editor.Show();
                Field<Control>(editor, "description").Text = "Main FedEx";
                Field<Button>(editor, "saveButton").PerformClick();
                for (int i = 0; i < 200 && editor.DialogResult != DialogResult.OK; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }

                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }

            FedExAccountCache.InvalidateCache();
            Assert.Equal("Main FedEx", FedExAccountCache.GetAccounts().Single(a => a.AccountNumber == number).Description);
            Assert.Contains(service.Requests, r => r.StartsWith("PUT /v1/connections/carriers/fedex/" + saved.DalvaVelCarrierID + "/settings"));
        }
        // Job: with no FedEx user credential kept, the wizard's contact page registers FedEx's web user, and FedEx's answer is
        // saved as the program saves it: that stops at encrypting the credential's password (SecureText's key is not shipped)
        [Fact]
        public void ContactPageRegistersFedExsWebUser()
        {
            ArgumentException stop = Assert.Throws<ArgumentException>(() => WizardPastContactPage(service, (DateTime.UtcNow.Ticks % 1000000000).ToString(), false));
            Application.OpenForms.OfType<FedExAccountWizard>().ToList().ForEach(wizard => wizard.Dispose());

            Assert.Contains("Key length", stop.Message);
            Assert.EndsWith("/registerWebUser", fedEx.LastAction);
            Assert.Equal("", ShippingSettingsManager.Fetch().FedExUsername);
        }

        // The cancelled wizard removes the account it connected, on DalvaVel and in the database
        [Fact]
        public void CancelledWizardRemovesTheConnectedAccount()
        {
            string number = (DateTime.UtcNow.Ticks % 1000000000).ToString();

            using (WizardForm wizard = WizardPastContactPage(service, number))
            {
                FedExAccountCache.InvalidateCache();
                string carrierId = FedExAccountCache.GetAccounts().Single(a => a.AccountNumber == number).DalvaVelCarrierID;

                wizard.Cancel();

                Assert.Contains(service.Requests, r => r.StartsWith("DELETE /v1/connections/carriers/fedex/" + carrierId));
            }

            FedExAccountCache.InvalidateCache();
            Assert.DoesNotContain(FedExAccountCache.GetAccounts(), a => a.AccountNumber == number);
        }

        // The FedEx web services the wizard's contact page registers the account's web user with
        private static readonly FedExStandIn fedEx = new FedExStandIn();

        // The FedEx setup as the shipping settings open it, on the DalvaVel and FedEx stand-ins, shown and moved past the account
        // number, the terms and the contact page (where it connects the account, registers FedEx's web user unless the
        // shipping settings keep its credential, and saves the account); registered: the credential FedEx's registration
        // gives kept beforehand (the wizard's own save of it stops at SecureText's key)
        internal static WizardForm WizardPastContactPage(DalvaVelShippingStandIn service, string number, bool registered = true)
        {
            DataConnection2.GetDefault().CreateSchema();
            StoreApiKey();
            DalvaVelRestService.BaseUrl = service.BasePath;
            FedExEndpointUrl.ProductionUrl = FedExEndpointUrl.TestUrl = fedEx.Url;
            FedExAccountCache.Initialize();
            // The stand-in numbers its carriers afresh, so accounts left from earlier runs would share their ids
            FedExAccountCache.GetAccounts().ToList().ForEach(FedExAccountCache.DeleteAccount);
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settings.FedExUsername = "";
            ShippingSettingsManager.Save(settings);
            if (registered)
            {
                FedEx.FedExSetup.SaveRegisteredCredential(Filled(new FedExAccountEntity { AccountNumber = number, PostalCode = "63102", CountryCode = "US" }),
                    ApplicationContainer.GetContainer());
            }

            ShippingProfileManager2.Initialize();

            WizardForm wizard = (WizardForm) ApplicationContainer.GetContainer().Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(ShipmentTypeCode.FedEx, OpenedFromSource.Manager);
            wizard.Show();
            Field<TextBox>(wizard, "accountNumber").Text = number;
            wizard.MoveNext();
            Field<RadioButton>(wizard, "agree").Checked = true;
            wizard.MoveNext();
            Field<AddressEditor>(wizard, "accountSettingsControl").LoadEntity(new AddressEntity(Filled(new FedExAccountEntity
            {
                FirstName = "Ann", LastName = "Lee", Company = "Lee Goods", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO",
                PostalCode = "63102", CountryCode = "US", Email = "ann@example.com", Phone = "(314) 555-0100", Website = "example.com"
            }), ""));
            wizard.MoveNext();
            return wizard;
        }
    }
}
