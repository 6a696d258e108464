/*
 * Saves a folder and a template in it, records that template as the logged-on user's last
 * selection, and checks that the template manager's tree selects it when loaded.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Controls;
using RenvaTia.Templates.Management;
using RenvaTia.Users;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's template manager (PostgreSQL on 127.0.0.1).</summary>
	public class TemplateScreensTests
	{
		[Fact]
		public void TemplateManagerSelectsTheTemplateTheUserLastSelected()
		{
			using (Screen.LogOnAdmin())
			{
				TemplateFolderEntity folder = Filled(new TemplateFolderEntity { Name = "folder-" + Guid.NewGuid().ToString("N") });
				// The folder is saved first because the template needs the TemplateFolderID that
				// is read straight after this save.
				Assert.True(DataConnection2.GetDefault().SaveEntity(folder, true));
				TemplateEntity template = Filled(new TemplateEntity { Name = "template-" + Guid.NewGuid().ToString("N"), ParentFolderID = folder.TemplateFolderID });
				Assert.True(DataConnection2.GetDefault().SaveEntity(template, true));
				// The user setting is changed before the form is constructed and loaded, so the
				// tree finds it already set.
				UserSession2.User.Settings.TemplateLastSelected = template.TemplateID;

				using (TemplateManagementForm dlg = new TemplateManagementForm())
				{
					Screen.RaiseLoad(dlg);

					// The tree's selected item ID must equal the saved template's ID.
					Assert.Equal(template.TemplateID, Screen.Field<TemplateTreeControl>(dlg, "templateTree").GetSelectedItemId());
				}
			}
		}
	}
}
