/*
 * Opens the action manager and the e-mail account list while logged on as admin, after saving one
 * row for each under a GUID-suffixed name, and checks that the row shows with its saved state. The
 * unique name lets Single and Contains ignore rows left by other tests or runs in the shared
 * database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's action manager and e-mail account list (PostgreSQL on 127.0.0.1).</summary>
	public class ActionAndEmailScreensTests
	{
		[Fact]
		public void ActionManagerListsTheActionsWithTheirEnabledMark()
		{
			string name = "action-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (ILifetimeScope scope = ApplicationContainer.BeginScope())
			using (ActionsForm dlg = new ActionsForm(scope))
			{
				// The action is saved and ActionManager is told to check for changes before
				// RaiseLoad, so the grid filled on load includes it.
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new ActionEntity { Name = name, Enabled = false, TaskSummary = "" })));
				ActionManager.CheckForChangesNeeded();
				Screen.RaiseLoad(dlg);
				// Each grid row's Tag holds its ActionEntity, which is how the row for this action
				// is found.
				GridRow row = Screen.Field<SandGrid>(dlg, "gridRules").Rows.Cast<GridRow>().Single(r => ((ActionEntity) r.Tag).Name == name);

				// The action was saved with Enabled false, so its row is unchecked.
				Assert.False(row.Checked);
			}
		}

		[Fact]
		public void EmailAccountListShowsTheSavedAccounts()
		{
			string name = "account-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			{
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new EmailAccountEntity { AccountName = name })));
				// The form is built after the save and never gets RaiseLoad, so its account list
				// is filled when it is constructed.
				using (EmailAccountsForm dlg = new EmailAccountsForm())
				{
					Assert.Contains(Screen.Field<ListBox>(dlg, "accountList").Items.Cast<EmailAccountEntity>(), a => a.AccountName == name);
				}
			}
		}
	}
}
