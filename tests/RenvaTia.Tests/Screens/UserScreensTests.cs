using System;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's user screens, opened as its handlers open them (PostgreSQL on 127.0.0.1).</summary>
	public class UserScreensTests
	{
		[Fact]
		public void UserListShowsTheSavedUsersButNotTheDeleted()
		{
			string name = "list-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (UserListForm dlg = new UserListForm())
			{
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new UserEntity { Username = name, Email = name + "@example.com" })));
				Assert.True(DataConnection2.GetDefault().SaveEntity(Filled(new UserEntity { Username = name + "-gone", IsDeleted = true })));

				Screen.RaiseLoad(dlg);
				GridRow[] rows = Screen.Field<SandGrid>(dlg, "gridUsers").Rows.Cast<GridRow>().Where(r => ((UserEntity) r.Tag).Username.StartsWith(name)).ToArray();

				Assert.Equal(name + "@example.com", Assert.Single(rows).Cells[1].Text);
			}
		}
	}
}
