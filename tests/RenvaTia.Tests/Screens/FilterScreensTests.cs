using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Controls;
using RenvaTia.Filters.Management;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Timer = System.Windows.Forms.Timer;

namespace RenvaTia.Tests.Screens
{
	/// <summary>The main window's filter organizer (PostgreSQL on 127.0.0.1).</summary>
	public class FilterScreensTests
	{
		// A folder of orders filters holding one filter, each with its sequence and node; gives back the filter's node
		static FilterNodeEntity SaveFolderWithFilter(string name)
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
			return childNode;
		}

		[Fact]
		public void FilterOrganizerShowsTheFilterTreeOpenedAtTheGivenNode()
		{
			string name = "filter-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (FilterOrganizerDlg dlg = new FilterOrganizerDlg(SaveFolderWithFilter(name), new[] { FilterTarget.Orders }))
			{
				Screen.RaiseLoad(dlg);
				TreeNode selected = Screen.Field<TreeView>(Screen.Field<FilterPanel>(dlg, "filterPanel"), "tree").SelectedNode;

				Assert.Equal(name + "-child", selected.Text);
				Assert.Equal(name, selected.Parent.Text);
			}
		}

		// Job: a new filter made from the organizer (named in the filter dialog, in the folder of the selected filter) is
		// saved and appears in the tree, selected, and the filter editor opens on its conditions
		[Fact]
		public void NewFilterFromTheOrganizerAppearsInTheTree()
		{
			string name = "new-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			using (FilterOrganizerDlg dlg = new FilterOrganizerDlg(SaveFolderWithFilter(name), new[] { FilterTarget.Orders }))
			{
				// the filter layouts of the user, as the logon reads them
				FilterLayoutContext.Initialize();
				dlg.Show();
				bool edited = false;
				using (Timer timer = new Timer { Interval = 100 })
				{
					timer.Tick += (s, e) =>
					{
						FilterLayoutDialog naming = Application.OpenForms.OfType<FilterLayoutDialog>().FirstOrDefault();
						if (naming != null)
						{
							Screen.Field<TextBox>(naming, "nameBox").Text = name + "-new";
							((Button) naming.AcceptButton).PerformClick();
						}
						FilterEditorForm editor = Application.OpenForms.OfType<FilterEditorForm>().FirstOrDefault();
						if (editor != null)
						{
							// (saving its conditions stops at the grid's column definitions, on hidden strings)
							edited = true;
							((Button) editor.CancelButton).PerformClick();
						}
					};
					timer.Start();

					dlg.Controls.OfType<Button>().Single(b => b.Text == "New Filter").PerformClick();
				}

				TreeNode selected = Screen.Field<TreeView>(Screen.Field<FilterPanel>(dlg, "filterPanel"), "tree").SelectedNode;
				Assert.Equal(name + "-new", selected.Text);
				Assert.Equal(name, selected.Parent.Text);
				Assert.True(edited);
			}
		}

		// the main window hands the filter editor (and the options their initial filter) the node selected in its filter
		// panel; the editor itself waits on the grid column definitions, built from hidden strings
		[Fact]
		public void FilterPanelHandsOnTheSelectedNodeWithItsFilter()
		{
			string name = "edit-" + Guid.NewGuid().ToString("N");
			using (Screen.LogOnAdmin())
			{
				long nodeID = SaveFolderWithFilter(name).FilterNodeID;
				FilterPanel panel = new FilterPanel();
				panel.LoadTargets(new[] { FilterTarget.Orders });
				panel.SelectedFilterNodeID = nodeID;

				Assert.Equal(name + "-child", panel.SelectedFilterNode.Filter.Name);
			}
		}
	}
}
