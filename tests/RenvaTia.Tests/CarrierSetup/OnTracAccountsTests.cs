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
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.OnTrac;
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
	}
}
