/*
 * Drives the settings page and the account repository of ShipmentTypeCode.iParcel against the
 * database while logged on as admin. Each test rebuilds the application container with the
 * shipment-processing test registrations, saves fresh accounts with unique names, and resolves the
 * page or the carrier from a new lifetime scope. The private accounts grid and edit handler of
 * CarrierAccountsControl are reached by reflection. The edit test runs a timer alongside the setup
 * wizard so it can inspect the wizard and cancel it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
	/// <summary>The i-parcel settings page, as the shipping settings create it from the i-parcel shipment type (PostgreSQL on 127.0.0.1)</summary>
	public class IParcelSettingsPageTests
	{
		// Job: the page lists the i-parcel accounts and the service levels, and saving it stores the service levels checked as
		// excluded for i-parcel
		[Fact]
		public void PageListsTheAccountsAndSavesTheExcludedServiceLevels()
		{
			using (Screen.LogOnAdmin())
			{
				// The container is rebuilt in every test, so each test starts from the test
				// registrations and not from whatever container an earlier test left set.
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				IParcelAccountEntity account = Filled(new IParcelAccountEntity { Description = "iparcel-" + Guid.NewGuid().ToString("N") });
				iParcelAccountRepository.UpdateAccount(account);

				SetupDialogs.StartProfiles(ShipmentTypeCode.iParcel);
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				using (RenvaTia.Shipping.Settings.ShipmentSettingsControl page = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel).GetSettingsControl(scope))
				{
					page.OnBeforeSave();

					// accountsList is a private field declared on CarrierAccountsControl, so it is
					// read through that base type's FieldInfo from the page's single
					// IParcelAccountsControl.
					SandGrid accounts = (SandGrid) typeof(CarrierAccountsControl).GetField("accountsList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page.Controls.OfType<IParcelAccountsControl>().Single());
					Assert.Contains(accounts.Rows.Cast<GridRow>(), r => r.Cells[0].Text == account.Description);

					CheckedListBox services = page.Controls.OfType<IParcelCarrierSettings>().Single().Controls.OfType<CheckedListBox>().Single();
					// There is one list item per IParcelServiceLevel value, so index 1 below is
					// the second item in the list.
					Assert.Equal(Enum.GetValues(typeof(RenvaTia.Shipping.Carriers.iParcel.Enums.IParcelServiceLevel)).Length, services.Items.Count);
					services.SetItemChecked(1, true);
					page.SaveSettings(ShippingSettingsManager.Fetch(), new DefaultShipmentSettingsContext(), new DefaultPackagingSettingsContext());
				}

				EntityCollection<ExcludedServiceTypeEntity> excluded = new EntityCollection<ExcludedServiceTypeEntity>();
				DataConnection2.GetDefault().FetchEntityCollection(excluded, new RelationPredicateBucket(ExcludedServiceTypeFields.ShipmentType == (int) ShipmentTypeCode.iParcel));
				// Checking item 1 is expected to store exactly one excluded row, with ServiceType
				// 1, for this shipment type.
				Assert.Equal(new[] { 1 }, excluded.Select(x => x.ServiceType));
			}
		}

		// Job: the accounts list's Edit opens the chosen account in the i-parcel setup wizard, at its credentials with the
		// account's user name; cancelling leaves the account as it was, still active
		[Fact]
		public void AccountsListEditOpensTheAccountInTheSetupWizard()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				IParcelAccountEntity account = Filled(new IParcelAccountEntity { Description = "iparcel-" + Guid.NewGuid().ToString("N"), Username = "shipper-" + Guid.NewGuid().ToString("N") });
				iParcelAccountRepository.UpdateAccount(account);

				SetupDialogs.StartProfiles(ShipmentTypeCode.iParcel);
				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				using (RenvaTia.Shipping.Settings.ShipmentSettingsControl page = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel).GetSettingsControl(scope))
				{
					page.OnBeforeSave();
					IParcelAccountsControl accounts = page.Controls.OfType<IParcelAccountsControl>().Single();
					SandGrid grid = (SandGrid) typeof(CarrierAccountsControl).GetField("accountsList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(accounts);
					foreach (GridRow row in grid.Rows)
					{
						// Selects only the row for the new account and clears any selection the
						// grid started with, so Edit acts on that account.
						row.Selected = ((IParcelAccountEntity) row.Tag).IParcelAccountID == account.IParcelAccountID;
					}

					string shownUsername = null;
					// The wizard is inspected from Tick, which a WinForms timer raises on the UI
					// thread's message loop, so the check can run while the Invoke below has not
					// yet returned.
					using (Timer timer = new Timer { Interval = 200 })
					{
						timer.Tick += (s, e) =>
						{
							IParcelSetupWizard wizard = Application.OpenForms.OfType<IParcelSetupWizard>().FirstOrDefault();
							if (wizard != null && wizard.CurrentPage != null)
							{
								// The timer is stopped first, so the wizard is read and cancelled
								// once even if another tick is already queued.
								timer.Stop();
								// An empty string is recorded when the wizard opened on another
								// page, so the assert below fails on the page and not on a null.
								shownUsername = wizard.CurrentPage == Screen.Field<RenvaTia.UI.Wizard.WizardPage>(wizard, "credentialsPage") ? Screen.Field<TextBox>(wizard, "textUsername").Text : "";
								wizard.Cancel();
							}
						};
						timer.Start();
						typeof(CarrierAccountsControl).GetMethod("OnEditAccount", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(accounts, new object[] { null, EventArgs.Empty });
					}

					Assert.Equal(account.Username, shownUsername);
					// The grid still selects the edited account after the wizard is cancelled.
					Assert.Equal(account.IParcelAccountID, ((IParcelAccountEntity) grid.SelectedElements[0].Tag).IParcelAccountID);
				}

				Assert.Contains(iParcelAccountRepository.GetActiveAccounts(), a => a.Username == account.Username);
			}
		}

		// The i-parcel account repository, as the program resolves it by shipment type, finds each saved account by its key
		[Fact]
		public void RepositoryFindsEachSavedAccountByItsKey()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				IParcelAccountEntity[] saved = Enumerable.Range(0, 2).Select(i => Filled(new IParcelAccountEntity { Description = "iparcel-" + Guid.NewGuid().ToString("N"), Username = "shipper-" + Guid.NewGuid().ToString("N") })).ToArray();
				Array.ForEach(saved, iParcelAccountRepository.UpdateAccount);

				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					CarrierShipmentType carrier = scope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.iParcel);
					// The ?. operator turns an unknown key into null, so a missing account fails
					// the equality check instead of throwing.
					Assert.All(saved, a => Assert.Equal(a.Username, carrier.GetAccountById(a.IParcelAccountID)?.ShortAccountDescription));
				}
			}
		}
	}
}
