using System;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.UI.Wizard;
using Xunit;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
	/// <summary>The i-parcel setup wizard, as the i-parcel settings ask the setup dialog factory for it (PostgreSQL on 127.0.0.1)</summary>
	public class IParcelSetupWizardTests
	{
		// Job: the wizard opens with its setup pages; moving on from the credentials checks them with i-parcel, and the check
		// stops at building its request, whose element names are hidden strings (empty here)
		[Fact]
		public void CredentialsCheckStopsAtTheRequestsHiddenNames()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					IParcelSetupWizard wizard = SetupDialogs.Open<IParcelSetupWizard>(scope, ShipmentTypeCode.iParcel);
					Screen.RaiseLoad(wizard);

					Screen.Field<TextBox>(wizard, "textUsername").Text = "shipper";
					Screen.Field<TextBox>(wizard, "textPassword").Text = "secret";
					WizardMovingEventArgs move = new WizardMovingEventArgs(Screen.Field<WizardPage>(wizard, "contactPage"));
					TargetInvocationException stop = Assert.Throws<TargetInvocationException>(() => SetupDialogs.Invoke(wizard, "OnStepNextVerifyAccount", move));
					Assert.IsType<ArgumentException>(stop.InnerException);
					Assert.Contains("''", stop.InnerException.Message);
				}
			}
		}
	}
}
