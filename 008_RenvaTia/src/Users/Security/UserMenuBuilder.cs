using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;

namespace RenvaTia.Users.Security
{
	/// <summary>
	/// Utility to manage user menus
	/// </summary>
	public static class UserMenuBuilder
	{
		/// <summary>
		/// Combines a flat list of users into line items in the tool strip 
		/// </summary>
		public static void PopulateUserMenu(ContextMenuStrip contextMenu, ICollection<UserEntity> users, EventHandler clickHandler)
		{
			// Clear the list
			contextMenu.Items.Clear();

			List<UserEntity> deletedUserList = new List<UserEntity>();

			foreach (UserEntity user in users)
			{
				if (!user.IsDeleted)
				{
					AddMenuItem(contextMenu.Items, user, clickHandler);
				}
				else
				{
					deletedUserList.Add(user);
				}
			}

			if (deletedUserList.Count > 0)
			{
				contextMenu.Items.Add(new ToolStripSeparator());

				ToolStripMenuItem menuItemDeletedUsers = new ToolStripMenuItem("Deleted Users");
				contextMenu.Items.Add(menuItemDeletedUsers);

				foreach (UserEntity user in deletedUserList)
				{
					AddMenuItem(menuItemDeletedUsers.DropDownItems, user, clickHandler);
				}
			}

			if (contextMenu.Items.Count == 0)
			{
				// If they got all the way here and nothing existed, just add a line to say no users
				(contextMenu.Items.Add("(None)")).Enabled = false;
			}
		}

		/// <summary>
		/// Adds a menu item for a UserEntity and specified click handler
		/// </summary>
		private static void AddMenuItem(ToolStripItemCollection collection, UserEntity user, EventHandler clickHandler)
		{
			ToolStripItem item = collection.Add(user.Username);
			item.Tag = user.UserID;

			if (user.IsDeleted)
			{
				item.Image = Resources.user_deleted_16;
			}
			else
			{
				item.Image = Resources.user_16;
			}

			if (user.IsAdmin)
			{
				item.Text += " (Admin)";
				item.Enabled = false;
			}

			item.Click += clickHandler;
		}
	}
}
