using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Actions
{
    /// <summary>
    /// The online commands of the stores (each store type's IInteractionProvider) for the main window's secondary actions menu
    /// </summary>
    public class ActionProvider
    {
        /// <summary>
        /// Is there any store whose setup is complete
        /// </summary>
        public static bool HasStores() => StoreLookup.GetStoreCount() > 0;

        /// <summary>
        /// The commands of the enabled stores: those of each store type once, then one entry per store holding that store's commands.
        /// They are enabled only when rows are selected.
        /// </summary>
        public IEnumerable<ICommand2> GetCommands(GridSelection selection, ILifetimeScope lifetimeScope)
        {
            List<ICommand2> commands = new List<ICommand2>();
            List<StoreEntity> stores = StoreLookup.GetEnabledStores();
            bool enabled = selection != null && selection.GetCount() > 0;

            foreach (StoreTypeCode typeCode in stores.Select(s => (StoreTypeCode) s.TypeCode).Distinct())
            {
                if (lifetimeScope.IsRegisteredWithKey<IInteractionProvider>(typeCode))
                {
                    commands.AddRange(lifetimeScope.ResolveKeyed<IInteractionProvider>(typeCode).GetInteractions());
                }
            }

            foreach (StoreEntity store in stores)
            {
                StoreTypeCode typeCode = (StoreTypeCode) store.TypeCode;
                if (!lifetimeScope.IsRegisteredWithKey<IInteractionProvider>(typeCode))
                {
                    continue;
                }

                List<ICommand2> storeCommands = lifetimeScope.ResolveKeyed<IInteractionProvider>(typeCode).GetInteractionsForStore(store).ToList();
                if (storeCommands.Count > 0)
                {
                    commands.Add(new StoreCommands(store.StoreName, storeCommands));
                }
            }

            foreach (ICommand2 command in commands)
            {
                command.Enabled = command.Enabled && enabled;
            }

            return commands;
        }

        /// <summary>
        /// A store's entry in the menu: its commands as children
        /// </summary>
        private class StoreCommands : ICommand2
        {
            public StoreCommands(string text, List<ICommand2> children)
            {
                Text = text;
                ChildCommands = children;
                Enabled = true;
            }

            public event EventHandler CanExecuteChanged;

            public string Text { get; set; }

            public bool Enabled { get; set; }

            public object Tag { get; set; }

            public bool BreakBefore { get; set; }

            public bool BreakAfter { get; set; }

            public List<ICommand2> ChildCommands { get; }

            // The entry only opens its children
            public Task ExecuteAsync(Control owner, IEnumerable<long> inputs, InteractionEventHandler actionContext) => Task.CompletedTask;
        }
    }
}
