/*
 * Checks that the main window's secondary actions are built from the stores in the database. Two
 * stores of one type are saved, one enabled and one disabled, and a stub interaction provider
 * keyed by that type supplies one type-wide command and one per-store command. After saving, the
 * store lookup is refreshed so ActionProvider works from the new rows. Commands are then gathered
 * from the same container for an empty selection and a two-row selection. The finally block
 * deletes whatever was saved and refreshes the lookup again, so later tests do not see these
 * stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Actions
{
    /// <summary>The main window's secondary actions: the stores' online commands gathered by ActionProvider (stores in PostgreSQL on 127.0.0.1).</summary>
    public class ActionProviderTests
    {
        [Fact]
        public void GathersEachEnabledStoresCommandsEnabledOnlyForASelection()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The 20-character hex suffix makes the store names unique per run, so
            // StartsWith(name) below matches only this test's entries.
            string name = "act-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            // Worked example: a tick remainder of 12345678 gives 12345678005, and the disabled
            // store's id + 1000 gives 12345679005. Both keys keep the 5 suffix and still differ
            // from run to run.
            long id = (DateTime.UtcNow.Ticks % 100000000) * 1000 + 5; // a store key ends in the Store suffix (5), as the permission checks read it
            StoreEntity[] stores =
            {
                Filled(new StoreEntity { StoreID = id, StoreName = name + "a", TypeCode = (int) StoreTypeCode.GenericModule, SetupComplete = true, Enabled = true }),
                Filled(new StoreEntity { StoreID = id + 1000, StoreName = name + "d", TypeCode = (int) StoreTypeCode.GenericModule, SetupComplete = true, Enabled = false }),
            };

            ContainerBuilder builder = new ContainerBuilder();
            builder.RegisterInstance(new Provider()).Keyed<IInteractionProvider>(StoreTypeCode.GenericModule);

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    Array.ForEach(stores, s => adapter.SaveEntity(s));
                }
                // The stores were saved directly through the adapter, so the lookup is refreshed
                // before ActionProvider is asked whether any stores exist.
                StoreLookup.CheckForChangesNeeded();
                Assert.True(ActionProvider.HasStores());

                using (IContainer container = builder.Build())
                {
                    List<ICommand2> none = new ActionProvider().GetCommands(new Selection(0), container).ToList();
                    List<ICommand2> some = new ActionProvider().GetCommands(new Selection(2), container).ToList();

                    // the type's own commands once, then the enabled store's entry with its commands; the disabled store has none
                    Assert.Single(some, c => c.Text == "Refresh");
                    ICommand2 entry = Assert.Single(some, c => c.Text.StartsWith(name));
                    Assert.Equal(name + "a", entry.Text);
                    Assert.Equal("Upload " + name + "a", Assert.Single(entry.ChildCommands).Text);

                    // Command defaults Enabled to true, so the false checks on the empty selection
                    // come from ActionProvider and not from the stub.
                    Assert.All(some.Where(c => c.Text == "Refresh" || c.Text == entry.Text), c => Assert.True(c.Enabled));
                    Assert.All(none.Where(c => c.Text == "Refresh" || c.Text == entry.Text), c => Assert.False(c.Enabled));
                }
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // Only stores that were actually saved (no longer IsNew) are deleted, so a
                    // failure partway through saving still cleans up what exists.
                    Array.ForEach(stores.Where(s => !s.IsNew).ToArray(), s => adapter.DeleteEntity(s));
                }
                StoreLookup.CheckForChangesNeeded();
            }
        }

        class Provider : IInteractionProvider
        {
            public IEnumerable<ICommand2> GetInteractions() => new[] { new Command("Refresh") };

            public IEnumerable<ICommand2> GetInteractionsForStore(StoreEntity store) => new[] { new Command("Upload " + store.StoreName) };
        }

        class Command : ICommand2
        {
            public Command(string text) => Text = text;
#pragma warning disable 67
            public event EventHandler CanExecuteChanged;
#pragma warning restore 67
            public string Text { get; set; }
            public bool Enabled { get; set; } = true;
            public object Tag { get; set; }
            public bool BreakBefore { get; set; }
            public bool BreakAfter { get; set; }
            public List<ICommand2> ChildCommands { get; } = new List<ICommand2>();
            public Task ExecuteAsync(Control owner, IEnumerable<long> inputs, InteractionEventHandler actionContext) => Task.CompletedTask;
        }

        /// <summary>
        /// Stub selection that reports count keys numbered 1..count: Selection(0) yields no keys,
        /// and Selection(2) yields 1 and 2.
        /// </summary>
        class Selection : GridSelection
        {
            readonly int count;
            public Selection(int count) => this.count = count;
            public int GetCount() => count;
            public IEnumerable<long> GetKeys() => Enumerable.Range(1, count).Select(i => (long) i);
            public IEnumerable<long> GetKeyEnumerable() => GetKeys();
            public int ChangeCount() => 0;
        }
    }
}
