/*
 * Drives the filter panel and the application session on saved orders and filters. It covers
 * choosing a filter to load its orders, selecting orders by key, keeping the selection over logon,
 * searches that replace the filter's rows, and saving and restoring the last active filter in user
 * settings. AddNode writes the rows of one tree entry in order: the filter, a sequence row at
 * position 0, a node content row when there are orders, and the node under an optional parent.
 * Each test bases names and content IDs on the current ticks so they differ from earlier runs, and
 * commits its rows before the panel or session reads them.
 */
using System;
using System.Linq;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Controls;
using RenvaTia.Filters.Search;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.Filters
{
    public class FilterPanelSessionTests
    {
        // A filter in the tree: its filter, its place in its parent's sequence, its node; a filter given orders selects them by their
        // keys, its content (to be computed by the program when the node is shown) not yet loaded
        static FilterNodeEntity AddNode(DataConnection2 adapter, string name, bool isFolder, FilterNodeEntity parent, long contentID, params long[] orderIDs)
        {
            // Overload for callers that do not need the filter back.
            FilterEntity ignored;
            return AddNode(adapter, name, isFolder, parent, contentID, out ignored, orderIDs);
        }

        static FilterNodeEntity AddNode(DataConnection2 adapter, string name, bool isFolder, FilterNodeEntity parent, long contentID, out FilterEntity filter, params long[] orderIDs)
        {
            // The definition selects the given orders by ID with Any, so any one of them matches.
            FilterContent content = new FilterContent(FilterTarget.Orders);
            content.GetDefinition().FirstGroup.JoinType = GroupJoinType.Any;
            content.GetDefinition().FirstGroup.Conditions.AddRange(orderIDs.Select(key => new OrderIDCondition { Value1 = key }));
            // A node without orders, such as a folder, is saved with no definition at all.
            filter = Filled(new FilterEntity { Name = name, FilterTarget = (int) FilterTarget.Orders, IsFolder = isFolder, Definition = orderIDs.Length == 0 ? null : content.GetXml() });
            adapter.SaveEntity(filter, true);
            FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { FilterID = filter.FilterID, Position = 0 });
            adapter.SaveEntity(sequence, true);
            // Only a node that selects orders gets a content row, saved in Loading state under the
            // caller's ID. A node without orders gets none and only refers to the ID.
            if (orderIDs.Length > 0)
            {
                adapter.SaveEntity(Filled(new FilterNodeContentEntity { FilterNodeContentID = contentID, Status = (short) FilterNodeStatus.Loading }));
            }
            // A null parent makes the node a root of the tree.
            FilterNodeEntity node = Filled(new FilterNodeEntity { FilterSequenceID = sequence.FilterSequenceID, ParentFilterNodeID = parent?.FilterNodeID, FilterNodeContentID = contentID });
            adapter.SaveEntity(node, true);
            return node;
        }

        // Orders saved, their keys in order
        static long[] SaveOrders(DataConnection2 adapter, int count)
        {
            // Saves count new orders, asserting that each save succeeds. The IDs are returned
            // sorted ascending, which the tests rely on when comparing them with ContentKeys.
            OrderEntity[] orders = Enumerable.Range(0, count).Select(i => Filled(new OrderEntity())).ToArray();
            Assert.True(orders.All(order => adapter.SaveEntity(order, true)));
            return orders.Select(order => order.OrderID).OrderBy(x => x).ToArray();
        }

        // Picking a filter in the filter panel shows its rows in the main grid's session, and a chosen order is selected there
        [Fact]
        public void ChoosingAFilterShowsItsOrders()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The current ticks give a content ID unique to this run. The folder uses the value
            // one below it, so the two never clash.
            long contentID = DateTime.UtcNow.Ticks;
            FilterNodeEntity folder, node;
            FilterEntity filter;
            long[] keys;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                keys = SaveOrders(adapter, 3);
                folder = AddNode(adapter, "Folder " + contentID, true, null, contentID - 1);
                // The keys are passed out of order; the session is expected to list them sorted,
                // as compared below.
                node = AddNode(adapter, "Ready " + contentID, false, folder, contentID, out filter, keys[2], keys[0], keys[1]);
                adapter.Commit();
            }

            // Logs on as an administrator for the panel and session; the logon is disposed after
            // both of them.
            using (Screen.LogOnAdmin())
            using (FilterPanel panel = new FilterPanel())
            using (ApplicationSession session = new ApplicationSession())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                // The session follows the panel: each change of the selected node loads that node
                // into the session.
                panel.SelectedFilterNodeChanged += (s, e) => session.LoadFilterNode(((FilterPanel) s).SelectedFilterNode);

                // as when shown: Mono's tree raises its selection events only once the window handles stand
                Assert.NotEqual(IntPtr.Zero, panel.Handle);
                Assert.NotEqual(IntPtr.Zero, panel.Controls[0].Handle);
                // Showing the filter selects its node in the tree, and the assertions below expect
                // that to have loaded the node into the session.
                panel.ShowFilter(filter);

                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);
                Assert.Equal(FilterTarget.Orders, session.ActiveFilterTarget);
                Assert.Equal(keys, session.ContentKeys);

                // SelectOrder takes the key as text.
                session.SelectOrder(keys[1].ToString());
                // This key is one above the largest key in the content, so it is not among the
                // rows. It is expected to be ignored, leaving keys[1] selected.
                session.SelectOrder((keys[2] + 1).ToString());
                Assert.Equal(new[] { keys[1] }, session.GetSelection().GetKeys());

                // the expanded folders come back after the tree is read again
                TemplateFolderState state = new TemplateFolderState();
                // The folder is marked as expanded before the tree is read again. Afterwards both
                // that flag and the selected node must still hold.
                state.SetFlag(folder, true);
                panel.ApplyFolderState(state);
                panel.ReloadTree();
                Assert.True(panel.GetFolderState().GetFlag(folder, false));
                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);

                // Closing the content empties both the keys and the selection.
                session.CloseContent();
                Assert.Empty(session.ContentKeys);
                Assert.Equal(0, session.GetSelection().GetCount());
            }
        }

        // The stores of the selection are those of the selected orders only, none while nothing is selected
        [Fact]
        public void StoresOfTheSelectedOrders()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            // Store IDs are derived from the ticks so the two orders get different stores in this
            // run. For example, ticks whose last five digits are 00042 give stores 43 and 44.
            OrderEntity first = Filled(new OrderEntity { StoreID = contentID % 100000 + 1 });
            OrderEntity second = Filled(new OrderEntity { StoreID = contentID % 100000 + 2 });
            FilterNodeEntity node;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(first, true);
                adapter.SaveEntity(second, true);
                node = AddNode(adapter, "Stores " + contentID, false, null, contentID, first.OrderID, second.OrderID);
                adapter.Commit();
            }

            using (Screen.LogOnAdmin())
            using (ApplicationSession session = new ApplicationSession())
            {
                session.LoadFilterNode(node);
                // Loading a node selects nothing, so there are no stores yet.
                Assert.Empty(session.GetCurrentStoreIDs());

                session.SelectOrder(second.OrderID.ToString());
                // Only the selected order's store is returned, not the stores of every order in
                // the content.
                Assert.Equal(new[] { second.StoreID }, session.GetCurrentStoreIDs());
            }
        }

        // The batch mode's rows: the selection kept at logoff is selected again when the rows are read after logon,
        // each change of the selection gives a new state ID, and closing the content leaves the batch mode
        [Fact]
        public void SelectionKeptOverLogon()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            FilterNodeEntity node;
            long[] keys;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                keys = SaveOrders(adapter, 2);
                node = AddNode(adapter, "Kept " + contentID, false, null, contentID, keys);
                adapter.Commit();
            }

            using (Screen.LogOnAdmin())
            using (ApplicationSession session = new ApplicationSession())
            {
                // Setting up for orders puts the session in batch mode before any node is loaded.
                session.Setup(FilterTarget.Orders, null, null);
                Assert.Equal(RenvaTia.Settings.UIMode.Batch, session.GetUIMode());
                session.LoadFilterNode(node);
                // ChangeCount is read before and after selecting, to check that a change of the
                // selection gives a new value.
                int before = session.GetSelection().ChangeCount();
                session.SelectOrder(keys[1].ToString());
                Assert.NotEqual(before, session.GetSelection().ChangeCount());
                // Saves the selection of keys[1] as the state to come back after logon.
                session.UpdateSavedState();

                // A later change that is not saved; the reload is expected to drop it and restore
                // keys[1].
                session.SelectOrder(keys[0].ToString());
                session.ReloadAfterLogon();
                Assert.Equal(new[] { keys[1] }, session.GetSelection().GetKeys());

                session.CloseContent();
                // Closing the content leaves batch mode, and the mode becomes Invalid.
                Assert.Equal(RenvaTia.Settings.UIMode.Invalid, session.GetUIMode());
            }
        }

        // A search shows the orders its conditions select, in place of the filter's (in the orders grid too), until it ends
        [Fact]
        public void SearchShowsMatchingOrdersUntilItEnds()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            // A total unique to this run: 1,000,000 plus the last six digits of the ticks read as
            // cents. For example, ticks ending in 123456 give 1001234.56. The other order's total
            // is one more, so the equality search matches only one order.
            decimal total = 1000000m + contentID % 1000000 / 100m;
            OrderEntity match = Filled(new OrderEntity { OrderTotal = total });
            OrderEntity other = Filled(new OrderEntity { OrderTotal = total + 1 });
            FilterNodeEntity node;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(match, true);
                adapter.SaveEntity(other, true);
                // The node's own filter selects only the other order, so the search result is
                // clearly different from it.
                node = AddNode(adapter, "Search " + contentID, false, null, contentID, other.OrderID);
                adapter.Commit();
            }

            FilterContent search = new FilterContent(FilterTarget.Orders);
            search.RootContainer.FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.Equal, Value1 = total });

            using (Screen.LogOnAdmin())
            using (ApplicationSession session = new ApplicationSession())
            {
                session.LoadFilterNode(node);
                // The search replaces the node's rows while remembering the node it was applied
                // on.
                session.ApplySearch(search);
                Assert.True(session.IsSearchActive);
                Assert.Equal(node.FilterNodeID, session.ActiveSearchNode.FilterNodeID);
                Assert.Equal(new[] { match.OrderID }, session.ContentKeys);
                // The orders grid is expected to show the search's single order as its only row.
                Assert.Equal(match.OrderID, session.GetGrid(FilterTarget.Orders).GetPager().GetKeyAt(0));
                Assert.Equal(1, session.GetGrid(FilterTarget.Orders).Rows.Count);

                // Ending the search brings back the node's own rows and forgets the search node.
                session.EndSearch();
                Assert.False(session.IsSearchActive);
                Assert.Null(session.ActiveSearchNode);
                Assert.Equal(new[] { other.OrderID }, session.ContentKeys);
            }
        }

        // Opening a customer's orders searches the orders by their customer; a search for order IDs shows any of them
        [Fact]
        public void SearchesForACustomersOrdersAndForOrderIds()
        {
            DataConnection2.GetDefault().CreateSchema();
            CustomerEntity customer = Filled(new CustomerEntity());
            CustomerEntity otherCustomer = Filled(new CustomerEntity());
            OrderEntity first, second, other;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(customer, true);
                adapter.SaveEntity(otherCustomer, true);
                first = Filled(new OrderEntity { CustomerID = customer.CustomerID });
                second = Filled(new OrderEntity { CustomerID = customer.CustomerID });
                other = Filled(new OrderEntity { CustomerID = otherCustomer.CustomerID });
                adapter.SaveEntity(first, true);
                adapter.SaveEntity(second, true);
                adapter.SaveEntity(other, true);
                adapter.Commit();
            }

            // There is no logon and no node here; the searches alone set the target and the keys.
            using (ApplicationSession session = new ApplicationSession())
            {
                // A customer search targets orders and gives that customer's two orders in ID
                // order.
                session.ApplySearch(FilterFactory.ForCustomer(customer));
                Assert.Equal(FilterTarget.Orders, session.ActiveFilterTarget);
                Assert.Equal(new[] { first.OrderID, second.OrderID }, session.ContentKeys);

                // IDs passed out of order come back sorted, because first was saved before other.
                session.ApplySearch(FilterFactory.ForOrderIds(new[] { other.OrderID, first.OrderID }));
                Assert.Equal(new[] { first.OrderID, other.OrderID }, session.ContentKeys);

                // Searching by customer ID targets customers instead, giving only that customer.
                session.ApplySearch(FilterFactory.ForCustomerId(otherCustomer.CustomerID));
                Assert.Equal(FilterTarget.Customers, session.ActiveFilterTarget);
                Assert.Equal(new[] { otherCustomer.CustomerID }, session.ContentKeys);
            }
        }

        // The filter and open folders a user left are kept in the user's settings and come back in the next window
        [Fact]
        public void UserSettingsKeepTheLastActiveFilter()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            FilterNodeEntity folder, node;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                folder = AddNode(adapter, "Kept " + contentID, true, null, contentID - 1);
                node = AddNode(adapter, "Last " + contentID, false, folder, contentID);
                adapter.Commit();
            }

            // Use-last-active is on, so applying these settings later selects the saved node.
            UserSettingsEntity settings = new UserSettingsEntity { FilterInitialUseLastActive = true };
            using (FilterPanel panel = new FilterPanel())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                panel.SelectedFilterNodeID = node.FilterNodeID;
                TemplateFolderState state = new TemplateFolderState();
                state.SetFlag(folder, true);
                panel.ApplyFolderState(state);
                // Writes the selected node as the last active order filter; the customer entry
                // stays 0.
                panel.SaveContextState(settings, FilterTarget.Orders);
            }
            Assert.Equal(node.FilterNodeID, settings.OrderFilterLastActive);
            Assert.Equal(0, settings.CustomerFilterLastActive);

            using (FilterPanel panel = new FilterPanel())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                // A new panel restores both the selected node and the expanded folder from the
                // settings.
                panel.ApplyUserSettings(settings, FilterTarget.Orders);
                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);
                Assert.True(panel.GetFolderState().GetFlag(folder, false));

                // a specified filter that no longer stands falls back to the first filter of the tree
                settings.FilterInitialUseLastActive = false;
                settings.FilterInitialSpecified = -5;
                panel.ApplyUserSettings(settings, FilterTarget.Orders);
                // The check requires only that some node is selected, not which one.
                Assert.NotEqual(0, panel.SelectedFilterNodeID);
            }
        }
    }
}
