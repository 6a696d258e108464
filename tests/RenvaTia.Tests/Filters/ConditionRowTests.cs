/*
 * Checks which buttons a condition-group row in the filter editor enables, and how it labels its
 * branch button, depending on where the group sits in its container tree. Each row is built from a
 * group editor and a nesting level. The helper refreshes the buttons before looking them up.
 */
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Editors;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    public class ConditionRowTests
    {
        /// <summary>
        /// Refreshes the row's buttons, searches all child controls for the named tool strip and
        /// returns the named item. Indexing [0] throws if no such strip exists.
        /// </summary>
        static ToolStripItem Button(ConditionElementContainer row, string strip, string name)
        {
            row.UpdateButtons();
            return ((ToolStrip) row.Controls.Find(strip, true)[0]).Items[name];
        }

        // A group's row in the filter editor: it can be removed only where another group stays (a second container
        // below, or a first group above), and its branch button branches up once a second container stands
        [Fact]
        public void GroupRowOffersRemoveAndBranchByItsPlace()
        {
            // A container with no second group: a lone group cannot be removed and can only branch
            // down.
            ConditionGroupContainer lone = new ConditionGroupContainer();
            using (ConditionElementContainer row = new ConditionElementContainer(new ConditionGroupJoinEditor(lone.FirstGroup), 0))
            {
                Assert.False(Button(row, "toolStripDelete", "buttonDelete").Enabled);
                Assert.Equal("Branch down", Button(row, "toolStripSelect", "buttonBranch").Text);
            }

            ConditionGroupContainer top = new ConditionGroupContainer { SecondGroup = new ConditionGroupContainer() };
            using (ConditionElementContainer row = new ConditionElementContainer(new ConditionGroupJoinEditor(top.FirstGroup), 0))
            {
                Assert.True(Button(row, "toolStripDelete", "buttonDelete").Enabled);
                Assert.Equal("Branch up", Button(row, "toolStripSelect", "buttonBranch").Text);
            }

            // The group of the second container is built at level 1, one level below the top
            // group.
            using (ConditionElementContainer row = new ConditionElementContainer(new ConditionGroupJoinEditor(top.SecondGroup.FirstGroup), 1))
            {
                Assert.True(Button(row, "toolStripDelete", "buttonDelete").Enabled);
            }

            // A label editor row on the same group keeps delete disabled, where the join editor
            // row enabled it.
            using (ConditionElementContainer row = new ConditionElementContainer(new ConditionGroupLabelEditor(top.FirstGroup), 0))
            {
                Assert.False(Button(row, "toolStripDelete", "buttonDelete").Enabled);
            }
        }
    }
}
