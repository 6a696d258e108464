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

namespace RenvaTia.Tests.UI008
{
    public class FilterPanelSessionTests
    {
        // A filter in the tree: its filter, its place in its parent's sequence, its node
        static FilterNodeEntity AddNode(DataConnection2 adapter, string name, bool isFolder, FilterNodeEntity parent, long contentID)
        {
            FilterEntity ignored;
            return AddNode(adapter, name, isFolder, parent, contentID, out ignored);
        }

        static FilterNodeEntity AddNode(DataConnection2 adapter, string name, bool isFolder, FilterNodeEntity parent, long contentID, out FilterEntity filter)
        {
            filter = Filled(new FilterEntity { Name = name, FilterTarget = (int) FilterTarget.Orders, IsFolder = isFolder });
            adapter.SaveEntity(filter, true);
            FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { FilterID = filter.FilterID, Position = 0 });
            adapter.SaveEntity(sequence, true);
            FilterNodeEntity node = Filled(new FilterNodeEntity { FilterSequenceID = sequence.FilterSequenceID, ParentFilterNodeID = parent?.FilterNodeID, FilterNodeContentID = contentID });
            adapter.SaveEntity(node, true);
            return node;
        }

        // The rows of a filter node's content
        static void AddContent(long contentID, params long[] keys)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                foreach (long key in keys)
                {
                    adapter.SaveEntity(new FilterNodeContentDetailEntity { FilterNodeContentID = contentID, EntityID = key });
                }
            }
        }

        // Picking a filter in the filter panel shows its rows in the main grid's session, and a chosen order is selected there
        [Fact]
        public void ChoosingAFilterShowsItsOrders()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            FilterNodeEntity folder, node;
            FilterEntity filter;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                folder = AddNode(adapter, "Folder " + contentID, true, null, contentID - 1);
                node = AddNode(adapter, "Ready " + contentID, false, folder, contentID, out filter);
                adapter.Commit();
            }
            AddContent(contentID, 30, 10, 20);

            using (FilterPanel panel = new FilterPanel())
            using (ApplicationSession session = new ApplicationSession())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                panel.SelectedFilterNodeChanged += (s, e) => session.LoadFilterNode(((FilterPanel) s).SelectedFilterNode);

                // as when shown: Mono's tree raises its selection events only once the window handles stand
                Assert.NotEqual(IntPtr.Zero, panel.Handle);
                Assert.NotEqual(IntPtr.Zero, panel.Controls[0].Handle);
                panel.ShowFilter(filter);

                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);
                Assert.Equal(FilterTarget.Orders, session.ActiveFilterTarget);
                Assert.Equal(new long[] { 10, 20, 30 }, session.ContentKeys);

                session.SelectOrder("20");
                session.SelectOrder("99");
                Assert.Equal(new long[] { 20 }, session.GetSelection().GetKeys());

                // the expanded folders come back after the tree is read again
                TemplateFolderState state = new TemplateFolderState();
                state.SetFlag(folder, true);
                panel.ApplyFolderState(state);
                panel.ReloadTree();
                Assert.True(panel.GetFolderState().GetFlag(folder, false));
                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);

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
            OrderEntity first = Filled(new OrderEntity { StoreID = contentID % 100000 + 1 });
            OrderEntity second = Filled(new OrderEntity { StoreID = contentID % 100000 + 2 });
            FilterNodeEntity node;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(first, true);
                adapter.SaveEntity(second, true);
                node = AddNode(adapter, "Stores " + contentID, false, null, contentID);
                adapter.Commit();
            }
            AddContent(contentID, first.OrderID, second.OrderID);

            using (ApplicationSession session = new ApplicationSession())
            {
                session.LoadFilterNode(node);
                Assert.Empty(session.GetCurrentStoreIDs());

                session.SelectOrder(second.OrderID.ToString());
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
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                node = AddNode(adapter, "Kept " + contentID, false, null, contentID);
                adapter.Commit();
            }
            AddContent(contentID, 5, 6);

            using (ApplicationSession session = new ApplicationSession())
            {
                session.Setup(FilterTarget.Orders, null, null);
                Assert.Equal(RenvaTia.Settings.UIMode.Batch, session.GetUIMode());
                session.LoadFilterNode(node);
                int before = session.GetSelection().ChangeCount();
                session.SelectOrder("6");
                Assert.NotEqual(before, session.GetSelection().ChangeCount());
                session.UpdateSavedState();

                session.SelectOrder("5");
                session.ReloadAfterLogon();
                Assert.Equal(new long[] { 6 }, session.GetSelection().GetKeys());

                session.CloseContent();
                Assert.Equal(RenvaTia.Settings.UIMode.Invalid, session.GetUIMode());
            }
        }

        // A search shows the orders its conditions select, in place of the filter's (in the orders grid too), until it ends
        [Fact]
        public void SearchShowsMatchingOrdersUntilItEnds()
        {
            DataConnection2.GetDefault().CreateSchema();
            long contentID = DateTime.UtcNow.Ticks;
            decimal total = 1000000m + contentID % 1000000 / 100m;
            OrderEntity match = Filled(new OrderEntity { OrderTotal = total });
            OrderEntity other = Filled(new OrderEntity { OrderTotal = total + 1 });
            FilterNodeEntity node;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(match, true);
                adapter.SaveEntity(other, true);
                node = AddNode(adapter, "Search " + contentID, false, null, contentID);
                adapter.Commit();
            }
            AddContent(contentID, other.OrderID);

            FilterContent search = new FilterContent(FilterTarget.Orders);
            search.RootContainer.FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.Equal, Value1 = total });

            using (ApplicationSession session = new ApplicationSession())
            {
                session.LoadFilterNode(node);
                session.ApplySearch(search);
                Assert.True(session.IsSearchActive);
                Assert.Equal(node.FilterNodeID, session.ActiveSearchNode.FilterNodeID);
                Assert.Equal(new[] { match.OrderID }, session.ContentKeys);
                Assert.Equal(match.OrderID, session.GetGrid(FilterTarget.Orders).GetPager().GetKeyAt(0));
                Assert.Equal(1, session.GetGrid(FilterTarget.Orders).Rows.Count);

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

            using (ApplicationSession session = new ApplicationSession())
            {
                session.ApplySearch(FilterFactory.ForCustomer(customer));
                Assert.Equal(FilterTarget.Orders, session.ActiveFilterTarget);
                Assert.Equal(new[] { first.OrderID, second.OrderID }, session.ContentKeys);

                session.ApplySearch(FilterFactory.ForOrderIds(new[] { other.OrderID, first.OrderID }));
                Assert.Equal(new[] { first.OrderID, other.OrderID }, session.ContentKeys);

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

            UserSettingsEntity settings = new UserSettingsEntity { FilterInitialUseLastActive = true };
            using (FilterPanel panel = new FilterPanel())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                panel.SelectedFilterNodeID = node.FilterNodeID;
                TemplateFolderState state = new TemplateFolderState();
                state.SetFlag(folder, true);
                panel.ApplyFolderState(state);
                panel.SaveContextState(settings, FilterTarget.Orders);
            }
            Assert.Equal(node.FilterNodeID, settings.OrderFilterLastActive);
            Assert.Equal(0, settings.CustomerFilterLastActive);

            using (FilterPanel panel = new FilterPanel())
            {
                panel.LoadTargets(new[] { FilterTarget.Orders });
                panel.ApplyUserSettings(settings, FilterTarget.Orders);
                Assert.Equal(node.FilterNodeID, panel.SelectedFilterNodeID);
                Assert.True(panel.GetFolderState().GetFlag(folder, false));

                // a specified filter that no longer stands falls back to the first filter of the tree
                settings.FilterInitialUseLastActive = false;
                settings.FilterInitialSpecified = -5;
                panel.ApplyUserSettings(settings, FilterTarget.Orders);
                Assert.NotEqual(0, panel.SelectedFilterNodeID);
            }
        }
    }
}
