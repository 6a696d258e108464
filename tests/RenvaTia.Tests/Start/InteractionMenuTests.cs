using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.ApplicationCore.Interaction;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The main window's command menus (status presets, secondary actions): commands become entries, a command's
    /// children its submenu, a break a separator; a clicked entry hands back its command, which runs against the keys
    /// </summary>
    public class InteractionMenuTests
    {
        [Fact]
        public void ClickedEntryRunsItsCommandAgainstTheSelectedKeys()
        {
            List<long> ran = new List<long>();
            InteractionCommand newStatus = new InteractionCommand("New Status", r => ran.AddRange(r.SelectedKeys())) { BreakAfter = true };
            InteractionCommand store = new InteractionCommand("Store");
            store.ChildCommands.Add(new InteractionCommand("Shipped", r => ran.Add(-1)) { Tag = "shipped" });

            ICommand2 clicked = null;
            ToolStripItem[] items = InteractionContextFactory.CreateMenuItems(new[] { newStatus, store }, (s, e) => clicked = InteractionContextFactory.GetMenuItem(s));

            Assert.Equal(new[] { "New Status", "", "Store" }, items.Select(i => i is ToolStripSeparator ? "" : i.Text));
            ToolStripMenuItem shipped = (ToolStripMenuItem) ((ToolStripMenuItem) items[2]).DropDownItems[0];
            Assert.Equal("shipped", InteractionContextFactory.GetMenuItem(shipped).Tag);

            items[0].PerformClick();
            clicked.ExecuteAsync(null, new long[] { 5, 7 }, null).Wait();

            Assert.Same(newStatus, clicked);
            Assert.Equal(new long[] { 5, 7 }, ran);
        }
    }
}
