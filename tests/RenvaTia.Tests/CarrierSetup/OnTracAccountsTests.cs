using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Controls;
using Screen = RenvaTia.Tests.Screens.Screen;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.CarrierSetup
{
	/// <summary>The OnTrac settings page's accounts list and its account editor (PostgreSQL on 127.0.0.1)</summary>
	public class OnTracAccountsTests
	{
		// Job: the OnTrac settings page lists a saved account, and its editor opens it with its number and description; the
		// editor's OK stops at encrypting the password (the shipped master key is empty), so nothing is saved
		[Fact]
		public void SettingsPageListsTheAccountAndItsEditorOpensIt()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				OnTracAccountEntity saved = Filled(new OnTracAccountEntity { AccountNumber = new Random().Next(1, 999999), Description = "ontrac-" + Guid.NewGuid().ToString("N"), Password = "", CountryCode = "US" });
				OnTracAccountRepository.SaveAccount(saved);

				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				using (Control page = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.OnTrac).GetSettingsControl(scope))
				{
					OnTracAccountsControl accounts = page.Controls.OfType<OnTracAccountsControl>().Single();
					SandGrid grid = Screen.Field<SandGrid>(accounts, "accountGrid");
					GridRow row = grid.Rows.Cast<GridRow>().Single(r => ((OnTracAccountEntity) r.Tag).OnTracAccountID == saved.OnTracAccountID);
					Assert.Equal(saved.Description, row.Cells[0].Text);

					using (OnTracAccountEditForm editor = new OnTracAccountEditForm((OnTracAccountEntity) row.Tag))
					{
						Screen.RaiseLoad(editor);
						Assert.Equal(saved.AccountNumber.ToString(), Screen.Field<NumberTextBox>(editor, "accountNumber").Text);
						Assert.Equal(saved.Description, Screen.Field<PromptTextBox>(editor, "description").Text);

						Screen.Field<PromptTextBox>(editor, "description").Text = "renamed";
						TargetInvocationException stop = Assert.Throws<TargetInvocationException>(() =>
							editor.GetType().GetMethod("OnOk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty }));
						Assert.IsType<ArgumentException>(stop.InnerException);
					}
				}

				Assert.Equal(saved.Description, OnTracAccountRepository.GetAccountById(saved.OnTracAccountID).Description);
			}
		}

		// Job: the OnTrac account repository, as the program resolves it by shipment type, gives as default account the one
		// the primary OnTrac profile's OnTrac part names (the part saved with the profile and read back from the profile cache)
		[Fact]
		public void DefaultAccountIsTheOnePrimaryProfileNames()
		{
			using (Screen.LogOnAdmin())
			{
				ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(Jobs.ShipmentProcessingTests.TestRegistrations, typeof(PlatformInfo).Assembly));
				OnTracAccountEntity account = Filled(new OnTracAccountEntity { AccountNumber = new Random().Next(1, 999999), Description = "ontrac-" + Guid.NewGuid().ToString("N"), Password = "", CountryCode = "US" });
				OnTracAccountRepository.SaveAccount(account);

				ShippingProfileRepository profiles = ApplicationContainer.GetContainer().Resolve<ShippingProfileRepository>();
				profiles.Start();
				foreach (ShippingProfileEntity other in profiles.ShippingProfiles.Where(p => p.ShipmentType == ShipmentTypeCode.OnTrac && p.ShipmentTypePrimary).ToList())
				{
					profiles.SetProfileActive(other, false);
				}

				ShippingProfileEntity profile = new ShippingProfileEntity { Name = "ontrac-" + Guid.NewGuid().ToString("N"), ShipmentType = ShipmentTypeCode.OnTrac, ShipmentTypePrimary = true };
				using (DataConnection2 adapter = new DataConnection2(true))
				{
					ShippingProfileManager2.PrepareProfile(profile, false, adapter);
					profile.OnTrac.OnTracAccountID = account.OnTracAccountID;
					profiles.SaveProfile(profile, adapter);
					adapter.Commit();
				}
				ShippingProfileManager2.InvalidateCache();

				using (ILifetimeScope scope = ApplicationContainer.BeginScope())
				{
					ICarrierAccount current = scope.ResolveKeyed<CarrierShipmentType>(ShipmentTypeCode.OnTrac).DefaultAccount;
					Assert.Equal(account.OnTracAccountID, current.AccountId);
				}
			}
		}
	}
}
