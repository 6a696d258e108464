using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Metrics;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Wizard;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
	/// <summary>The USPS setup form, as the USPS settings' Add opens it through the setup dialog factory (PostgreSQL on 127.0.0.1)</summary>
	public class UspsSetupFormTests
	{
		// Job: the form opens for a new account, and moving on from the account information with a required field empty is
		// refused with a message, the form staying on its page and saving no account
		[Fact]
		public void AccountInformationWithAFieldEmptyIsRefused()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					UspsAccountSetupForm form = SetupDialogs.Open<UspsAccountSetupForm>(scope, ShipmentTypeCode.Usps);
					Screen.RaiseLoad(form);
					Assert.True(form.UspsAccount.IsNew);
					Screen.Field<RadioButton>(form, "radioNewAccount").Checked = true;
					Screen.Field<CheckBox>(form, "checkBoxAcceptTerms").Checked = true;

					StoreSelector person = Screen.Field<StoreSelector>(form, "personControl");
					person.ApplyFilter(new AddressEntity { FirstName = "Pat", LastName = "Shipper", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US", Email = "pat@example.com" });

					WizardPage registrationPage = Screen.Field<WizardPage>(form, "wizardPageRegistration");
					WizardMovingEventArgs move = new WizardMovingEventArgs(registrationPage);
					int shown = SetupDialogs.CloseMessages(() => SetupDialogs.Invoke(form, "OnTransitionAddress", move));

					Assert.Equal(1, shown);
					Assert.Equal(form.CurrentPage, move.NextPage);
					Assert.True(form.UspsAccount.IsNew);
				}
			}
		}
	}
}
