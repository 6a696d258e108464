using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Wizard;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Metrics;
using Stubs.Express1CustomerService;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
    /// <summary>Express1 for Endicia set up from its accounts list: the registration wizard the setup dialog factory makes,
    /// against the Express1 customer service stand-in on loopback (PostgreSQL on 127.0.0.1).</summary>
    public class Express1SetupWizardTests : IDisposable
    {
        /// <summary>
        /// Captured before any test replaces the global container, so Dispose can put it back.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly Express1CustomerServiceStandIn service = new Express1CustomerServiceStandIn();
        private readonly string serviceUrl = Express1RegistrationBase.CustomerServiceUrl;
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits with no hyphens, so this address matches only
        /// the accounts saved by this test instance.
        /// </summary>
        private readonly string email = Guid.NewGuid().ToString("N") + "@example.com";

        // The accounts the registration saved go, so that other carriers' tests see none of them
        public void Dispose()
        {
            // The loader is invalidated before its reseller accounts are read, as the test itself
            // does after the wizard closes.
            EndiciaAccountLoader.Invalidate();
            // ToList materializes the matches first, so accounts are deleted while walking a
            // separate list rather than the loader's own sequence.
            EndiciaAccountLoader.ResellerAccounts.Where(a => a.Email == email).ToList().ForEach(EndiciaAccountLoader.DeleteAccount);
            // GetContainer returned an ILifetimeScope, and SetContainer needs the IContainer it
            // was built as.
            ApplicationContainer.SetContainer((IContainer) previous);
            Express1RegistrationBase.CustomerServiceUrl = serviceUrl;
            service.Dispose();
        }

        // Run through its pages as the accounts list's Add opens it, the wizard registers a new customer with Express1 and
        // saves the Express1 Endicia account under the account id and pass phrase that Express1 gave
        [Fact]
        public void WizardRegistersCustomerAndSavesTheExpress1Account()
        {
            DataConnection2.GetDefault().CreateSchema();
            Express1RegistrationBase.CustomerServiceUrl = service.Url;
            // A key of 32 'k' characters.
            RegistrationContext.RegistrationKey = new string('k', 32);
            RegistrationContext.TokenPrefix = "test";
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ShippingProfileManager2.Initialize();
            EndiciaAccountLoader.Initialize();

            // The factory hands back an ISettingsForm. For Express1 Endicia its snapshot is the
            // registration wizard, hence the cast.
            ISettingsForm dialog = ApplicationContainer.GetContainer().Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(ShipmentTypeCode.Express1Endicia, OpenedFromSource.Manager);
            using (Express1RegistrationWizard wizard = (Express1RegistrationWizard) dialog.CreateSnapshot())
            {
                wizard.SetApplied(true);
                wizard.Show();

                // Leaving the first page with its default choice takes the new-customer path to
                // the billing address.
                wizard.MoveNext();
                // The address is copied from an account entity filled with this instance's email,
                // which the saved account later carries.
                Field<StoreSelector>(wizard, "chkBilling").ApplyFilter(new AddressEntity(Filled(new EndiciaAccountEntity
                {
                    FirstName = "Ann", LastName = "Lee", Company = "Lee Goods", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO",
                    PostalCode = "63102", CountryCode = "US", Email = email, Phone = "(314) 555-0100", Fax = "(314) 555-0101"
                }), ""));
                wizard.MoveNext();
                Field<CheckBox>(wizard, "chkCreditCard").Checked = true;
                wizard.MoveNext();
                Field<TextBox>(wizard, "txtAccountNumber").Text = "4111111111111111";
                // Index 2 selects the third year in the list.
                Field<ComboBox>(wizard, "cboExpireYear").SelectedIndex = 2;
                wizard.MoveNext();
                // Reaching the results page means the four earlier moves all passed their checks.
                Assert.Same(Field<WizardPage>(wizard, "stepResults"), wizard.CurrentPage);
                wizard.MoveNext();

                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            EndiciaAccountLoader.Invalidate();
            // Requiring a non-empty AccountNumber picks the account saved under the id Express1
            // gave, not some other entry sharing the email.
            EndiciaAccountEntity saved = EndiciaAccountLoader.ResellerAccounts.Single(a => a.Email == email && !string.IsNullOrEmpty(a.AccountNumber));
            Assert.True(service.Authenticates(saved.AccountNumber, saved.ApiUserPassword));
            Assert.Equal("Lee Goods", saved.Company);
        }

        // Adding to an existing account, the wizard goes from the billing address to its change-password page, whose new
        // password box masks what the user types as its confirmation box does
        [Fact]
        public void ChangePasswordPageMasksTheNewPassword()
        {
            DataConnection2.GetDefault().CreateSchema();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            ShippingProfileManager2.Initialize();
            EndiciaAccountLoader.Initialize();

            ISettingsForm dialog = ApplicationContainer.GetContainer().Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(ShipmentTypeCode.Express1Endicia, OpenedFromSource.Manager);
            using (Express1RegistrationWizard wizard = (Express1RegistrationWizard) dialog.CreateSnapshot())
            {
                wizard.SetApplied(true);
                wizard.Show();

                // Choosing an existing account sends the wizard from the billing address to the
                // change-password page.
                Field<RadioButton>(wizard, "rbUseExisting").Checked = true;
                wizard.MoveNext();
                Field<StoreSelector>(wizard, "chkBilling").ApplyFilter(new AddressEntity(Filled(new EndiciaAccountEntity
                {
                    FirstName = "Ann", LastName = "Lee", Company = "Lee Goods", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO",
                    PostalCode = "63102", CountryCode = "US", Email = email, Phone = "(314) 555-0100", Fax = "(314) 555-0101"
                }), ""));
                wizard.MoveNext();
                Assert.Same(Field<WizardPage>(wizard, "stepChangePassword"), wizard.CurrentPage);

                TextBox password = Field<TextBox>(wizard, "txtPasswordNew");
                password.Text = "s3cret";
                // In WinForms a PasswordChar of '\0' means the text is shown unmasked.
                Assert.NotEqual('\0', password.PasswordChar);
                Assert.Equal(Field<TextBox>(wizard, "txtPasswordVerify").PasswordChar, password.PasswordChar);
            }
        }
    }
}
