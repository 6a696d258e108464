using System;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.UI.Wizard;
using Selteza.Shared;
using Selteza.Shared.Business;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
    /// <summary>The UPS OnLine Tools setup as the shipping settings open it (PostgreSQL on 127.0.0.1).</summary>
    public class UpsSetupWizardTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public void Dispose() => ApplicationContainer.SetContainer((IContainer) previous);

        // The setup dialog factory makes the UPS wizard; past the account number its address page keeps the wizard at the
        // licence check of the account number (no licence here); behind that check, the rate type leads to the connection
        // page, whose request for a connection code stops at the request's hidden value names
        [Fact]
        public void WizardStopsAtTheLicenceCheckAndItsConnectionCodeRequestAtItsHiddenValues()
        {
            DataConnection2.GetDefault().CreateSchema();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

            using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
            {
                UpsAccountSetupWizard wizard = SetupDialogs.Open<UpsAccountSetupWizard>(scope, ShipmentTypeCode.UpsOnLineTools);
                wizard.Show();
                Assert.Same(Field<WizardPage>(wizard, "accountNumberPage"), wizard.CurrentPage);

                Field<TextBox>(wizard, "accountNumber").Text = "a1b2c3";
                wizard.MoveNext();
                WizardPage addressPage = Field<WizardPage>(wizard, "accountAddressPage");
                Assert.Same(addressPage, wizard.CurrentPage);

                Field<StoreSelector>(wizard, "addressControl").ApplyFilter(new AddressEntity(Filled(new UpsAccountEntity
                {
                    FirstName = "Ann", LastName = "Lee", Company = "Lee Goods", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO",
                    PostalCode = "63102", CountryCode = "US", Email = "ann@example.com", Phone = "3145550100", Website = "example.com"
                }), ""));
                wizard.MoveNext();
                Assert.Same(addressPage, wizard.CurrentPage);

                wizard.ShowPage(wizard.Pages.IndexOf(Field<WizardPage>(wizard, "rateTypePage")));
                wizard.MoveNext();
                Assert.Same(Field<WizardPage>(wizard, "connectAccountPage"), wizard.CurrentPage);

                Assert.Throws<ArgumentException>(() => Field<Button>(wizard, "requestCodeButton").PerformClick());
            }
        }

        // WorldShip's Configure gets the UPS wizard set up as WorldShip: it opens at the WorldShip account page, and its
        // account number page goes on to the account address only with WorldShip's terms checked
        [Fact]
        public void WorldShipSetupOpensTheUpsWizardAsWorldShip()
        {
            DataConnection2.GetDefault().CreateSchema();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

            using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
            {
                UpsAccountSetupWizard wizard = SetupDialogs.Open<UpsAccountSetupWizard>(scope, ShipmentTypeCode.UpsWorldShip);
                wizard.Show();
                WizardPage accountPage = Field<WizardPage>(wizard, "worldShipAccountPage");
                Assert.Same(accountPage, wizard.CurrentPage);
                Assert.DoesNotContain(Field<WizardPage>(wizard, "accountNumberPage"), wizard.Pages);
                Assert.Contains(Field<WizardPage>(wizard, "worldShipOptionsPage"), wizard.Pages);

                Field<TextBox>(wizard, "worldShipAccountNumber").Text = "a1b2c3";
                SetupDialogs.CloseMessages(() => wizard.MoveNext());
                Assert.Same(accountPage, wizard.CurrentPage);

                Field<CheckBox>(wizard, "worldShipAgreeCheckBox").Checked = true;
                Field<CheckBox>(wizard, "worldShipConfirmCheckBox").Checked = true;
                wizard.MoveNext();
                Assert.Same(Field<WizardPage>(wizard, "accountAddressPage"), wizard.CurrentPage);
            }
        }
    }
}
