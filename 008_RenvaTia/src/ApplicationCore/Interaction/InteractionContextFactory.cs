using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RibbonMenu = Divelements.SandRibbon.Menu;
using RibbonMenuItem = Divelements.SandRibbon.MenuItem;
using RibbonSeparator = Divelements.SandRibbon.Separator;
using WidgetBase = Divelements.SandRibbon.WidgetBase;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Builds the menu entries that show a list of commands (a command's children form its submenu,
    /// its breaks a separator), and finds the command behind a clicked entry
    /// </summary>
    public static class InteractionContextFactory
    {
        /// <summary>
        /// Drop-down menu entries for the commands; clicking an entry without children calls the handler
        /// with the entry as sender
        /// </summary>
        public static ToolStripItem[] CreateMenuItems(IEnumerable<ICommand2> commands, EventHandler handler) =>
            CreateItems<ToolStripItem>(commands, () => new ToolStripSeparator(), command =>
            {
                ToolStripMenuItem item = new ToolStripMenuItem(command.Text) { Tag = command, Enabled = command.Enabled };

                if (command.ChildCommands.Count > 0)
                {
                    item.DropDownItems.AddRange(CreateMenuItems(command.ChildCommands, handler));
                }
                else
                {
                    item.Click += handler;
                }

                return item;
            }).ToArray();

        /// <summary>
        /// A ribbon popup's group of entries for the commands, built the same way
        /// </summary>
        public static WidgetBase CreatePopupItem(IEnumerable<ICommand2> commands, EventHandler handler)
        {
            RibbonMenu menu = new RibbonMenu();
            menu.Items.AddRange(CreateRibbonItems(commands, handler));

            return menu;
        }

        /// <summary>
        /// The command behind a clicked entry (made by CreateMenuItems or CreatePopupItem)
        /// </summary>
        public static ICommand2 GetMenuItem(object sender) =>
            (ICommand2) ((sender as ToolStripItem)?.Tag ?? ((WidgetBase) sender).Tag);

        /// <summary>
        /// Ribbon menu items for the commands
        /// </summary>
        private static List<WidgetBase> CreateRibbonItems(IEnumerable<ICommand2> commands, EventHandler handler) =>
            CreateItems<WidgetBase>(commands, () => new RibbonSeparator(), command =>
            {
                RibbonMenuItem item = new RibbonMenuItem(command.Text) { Tag = command, Enabled = command.Enabled };

                if (command.ChildCommands.Count > 0)
                {
                    item.Items.AddRange(CreateRibbonItems(command.ChildCommands, handler));
                }
                else
                {
                    item.Activate += handler;
                }

                return item;
            });

        /// <summary>
        /// An entry for each command, with a separator wherever a command asks for a break before or after it
        /// </summary>
        private static List<T> CreateItems<T>(IEnumerable<ICommand2> commands, Func<T> createSeparator, Func<ICommand2, T> createItem)
        {
            List<T> items = new List<T>();
            bool pendingBreak = false;

            foreach (ICommand2 command in commands)
            {
                if ((pendingBreak || command.BreakBefore) && items.Count > 0)
                {
                    items.Add(createSeparator());
                }

                items.Add(createItem(command));
                pendingBreak = command.BreakAfter;
            }

            return items;
        }
    }
}
