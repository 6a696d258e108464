using System;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Controls;
using RenvaTia.Filters.Management;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's filter organizer (PostgreSQL on 127.0.0.1).</summary>
	public class FilterScreensTests
	{
		[Fact]
		public void FilterOrganizerShowsTheFilterTreeOpenedAtTheGivenNode()
		{
			string name = "filter-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			{
				DataConnection2 adapter = DataConnection2.GetDefault();
				FilterEntity folder = Filled(new FilterEntity { Name = name, FilterTarget = (int) FilterTarget.Orders, IsFolder = true });
				FilterEntity child = Filled(new FilterEntity { Name = name + "-child", FilterTarget = (int) FilterTarget.Orders });
				Assert.True(adapter.SaveEntity(folder, true) && adapter.SaveEntity(child, true));
				FilterSequenceEntity folderSequence = Filled(new FilterSequenceEntity { FilterID = folder.FilterID });
				FilterSequenceEntity childSequence = Filled(new FilterSequenceEntity { FilterID = child.FilterID, ParentFilterID = folder.FilterID });
				Assert.True(adapter.SaveEntity(folderSequence, true) && adapter.SaveEntity(childSequence, true));
				FilterNodeEntity folderNode = Filled(new FilterNodeEntity { FilterSequenceID = folderSequence.FilterSequenceID });
				Assert.True(adapter.SaveEntity(folderNode, true));
				FilterNodeEntity childNode = Filled(new FilterNodeEntity { FilterSequenceID = childSequence.FilterSequenceID, ParentFilterNodeID = folderNode.FilterNodeID });
				Assert.True(adapter.SaveEntity(childNode, true));

				using (FilterOrganizerDlg dlg = new FilterOrganizerDlg(childNode, new[] { FilterTarget.Orders }))
				{
					Screen.RaiseLoad(dlg);
					TreeNode selected = Screen.Field<TreeView>(Screen.Field<FilterPanel>(dlg, "filterPanel"), "tree").SelectedNode;

					Assert.Equal(name + "-child", selected.Text);
					Assert.Equal(name, selected.Parent.Text);
				}
			}
		}
	}
}
