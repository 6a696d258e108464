/*
 * Two tests drive the USPS account setup wizard as the settings dialog opens it. Each one logs on
 * as admin, builds the application container with the shipment processing test registrations,
 * opens the form inside a lifetime scope and raises its Load before it touches any control. The
 * tests fill private controls by field name and then call the wizard's private transition handlers
 * directly, passing a WizardMovingEventArgs that targets the next page. Any messages shown during
 * a step are collected, and the outcome is read from those messages, from the page the args end on
 * and from whether the account is still new.
 */
using System;
using System.Collections.Generic;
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
				// The container is built with the same registrations the shipment processing tests
				// use, and the form resolves its dependencies through this container.
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					UspsAccountSetupForm form = SetupDialogs.Open<UspsAccountSetupForm>(scope, ShipmentTypeCode.Usps);
					// The form is never shown, so its Load handlers run only through this call,
					// before the account's state is read or any field is set.
					Screen.RaiseLoad(form);
					Assert.True(form.UspsAccount.IsNew);
					Screen.Field<RadioButton>(form, "radioNewAccount").Checked = true;
					Screen.Field<CheckBox>(form, "checkBoxAcceptTerms").Checked = true;

					StoreSelector person = Screen.Field<StoreSelector>(form, "personControl");
					// Phone is left out here, while the skipped test gives 3145550100; that empty
					// field is the one this step is expected to refuse.
					person.ApplyFilter(new AddressEntity { FirstName = "Pat", LastName = "Shipper", Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US", Email = "pat@example.com" });

					WizardPage registrationPage = Screen.Field<WizardPage>(form, "wizardPageRegistration");
					// The args name the registration page as the target; the assertions below
					// check whether the handler moved NextPage back to the form's current page.
					WizardMovingEventArgs move = new WizardMovingEventArgs(registrationPage);
					// The handler is private, so it is called by name, and the text of each
					// message it shows is returned in the list.
					List<string> shown = SetupDialogs.CloseMessages(() => SetupDialogs.Invoke(form, "OnTransitionAddress", move));

					// Assert.Single requires exactly one message, so a second warning fails the
					// test just as a missing one does.
					Assert.Contains("required", Assert.Single(shown));
					Assert.Equal(form.CurrentPage, move.NextPage);
					// An account that is still new shows that the refused step saved nothing.
					Assert.True(form.UspsAccount.IsNew);
				}
			}
		}

		// Job: a new account's registration goes through the registration and payment pages and is checked before it is
		// sent: the registrant's title, which the account information does not ask for, is required, so the payment page
		// refuses with the check's message and nothing is registered or saved
		[Fact(Skip = "moving on from the account information reads the state through GeographyLookup, whose type initializer throws (its hidden state tables, README)")]
		public void RegistrationIsCheckedBeforeItIsSent()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					UspsAccountSetupForm form = SetupDialogs.Open<UspsAccountSetupForm>(scope, ShipmentTypeCode.Usps);
					Screen.RaiseLoad(form);
					Screen.Field<RadioButton>(form, "radioNewAccount").Checked = true;
					Screen.Field<CheckBox>(form, "checkBoxAcceptTerms").Checked = true;
					Screen.Field<StoreSelector>(form, "personControl").ApplyFilter(new AddressEntity { FirstName = "Pat", LastName = "Shipper", Street1 = "1 Main St",
						City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US", Email = "pat@example.com", Phone = "3145550100" });
					WizardMovingEventArgs move = new WizardMovingEventArgs(Screen.Field<WizardPage>(form, "wizardPageRegistration"));
					// With the phone filled in, the same address step must show no message at all
					// before the registration page is filled.
					Assert.Empty(SetupDialogs.CloseMessages(() => SetupDialogs.Invoke(form, "OnTransitionAddress", move)));

					UserControl registration = Screen.Field<UserControl>(form, "registrationControl");
					// Eight hex digits from a new Guid keep the user id different from run to run.
					Screen.Field<TextBox>(registration, "userId").Text = "pat" + Guid.NewGuid().ToString("N").Substring(0, 8);
					Screen.Field<TextBox>(registration, "password").Text = Screen.Field<TextBox>(registration, "confirmPassword").Text = "secret123";
					Screen.Field<ComboBox>(registration, "firstQuestion").SelectedIndex = 1;
					Screen.Field<ComboBox>(registration, "secondQuestion").SelectedIndex = 4;
					Screen.Field<TextBox>(registration, "firstAnswer").Text = "Tigers";
					Screen.Field<TextBox>(registration, "secondAnswer").Text = "Rex";
					move = new WizardMovingEventArgs(Screen.Field<WizardPage>(form, "wizardPagePayment"));
					Assert.Empty(SetupDialogs.CloseMessages(() => SetupDialogs.Invoke(form, "OnTransitionValidate", move)));

					UserControl payment = Screen.Field<UserControl>(form, "paymentControl");
					// The payment control is never shown, so its OnLoad is invoked through
					// reflection to run its load-time setup before its text boxes are filled.
					typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payment, new object[] { EventArgs.Empty });
					Screen.Field<TextBox>(payment, "textBoxCardName").Text = "Pat Shipper";
					Screen.Field<TextBox>(payment, "textBoxAccountNumber").Text = "4111111111111111";
					Screen.Field<TextBox>(payment, "textBoxCvn").Text = "123";
					move = new WizardMovingEventArgs(Screen.Field<WizardPage>(form, "wizardPageAccountComplete"));
					List<string> shown = SetupDialogs.CloseMessages(() => SetupDialogs.Invoke(form, "OnStepNextPayment", move));

					// The one message must name Title, the field that none of the earlier pages
					// fill.
					Assert.Contains("Title", Assert.Single(shown));
					Assert.Equal(form.CurrentPage, move.NextPage);
					Assert.True(form.UspsAccount.IsNew);
				}
			}
		}
	}
}
