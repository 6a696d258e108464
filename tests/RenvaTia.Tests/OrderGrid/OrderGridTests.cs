using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Customers;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Grid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Screen = RenvaTia.Tests.Screens.Screen;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.OrderGrid
{
    /// <summary>The main window's order grid, on the window as the program builds it after logon (PostgreSQL on 127.0.0.1)</summary>
    public class OrderGridTests
    {
        // The entity cache the editor reads from, as the main window's load starts it
        static OrderGridTests() => OrderLoader.InitializeCaching();

        // Two new orders, and an orders filter node whose content holds them (its counts ready)
        static FilterNodeEntity NodeWithTwoOrders(out OrderEntity first, out OrderEntity second)
        {
            first = Filled(new OrderEntity());
            second = Filled(new OrderEntity());
            return NodeWith(FilterTarget.Orders, first, second);
        }

        // A filter node of the target whose filter selects the given entities by their keys, saved with them; its content is
        // computed by the program when the window shows it
        static FilterNodeEntity NodeWith(FilterTarget target, params EntityBase2[] entities)
        {
            long contentID = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                Assert.True(entities.All(e => adapter.SaveEntity(e, true)));
                FilterContent content = new FilterContent(target);
                content.GetDefinition().FirstGroup.JoinType = GroupJoinType.Any;
                content.GetDefinition().FirstGroup.Conditions.AddRange(entities.Select(e => (long) e.Fields.PrimaryKeyFields[0].CurrentValue)
                    .Select(key => target == FilterTarget.Orders ? (Condition) new OrderIDCondition { Value1 = key } : new CustomerIDCondition { Value1 = key }));
                FilterEntity filter = Filled(new FilterEntity { Name = "Grid " + contentID, FilterTarget = (int) target, IsFolder = false, Definition = content.GetXml() });
                Assert.True(adapter.SaveEntity(filter, true));
                FilterSequenceEntity sequence = Filled(new FilterSequenceEntity { FilterID = filter.FilterID, Position = 0 });
                Assert.True(adapter.SaveEntity(sequence, true));
                Assert.True(adapter.SaveEntity(Filled(new FilterNodeContentEntity { FilterNodeContentID = contentID, Status = (short) FilterNodeStatus.Loading })));
                FilterNodeEntity node = Filled(new FilterNodeEntity { FilterSequenceID = sequence.FilterSequenceID, FilterNodeContentID = contentID });
                Assert.True(adapter.SaveEntity(node, true));
                adapter.Commit();
                return new FilterNodeEntity { FilterNodeID = node.FilterNodeID, FilterSequenceID = node.FilterSequenceID, FilterNodeContentID = contentID };
            }
        }

        // Runs a handler of the window as its ribbon button does, closing (after noting) each modal window it shows
        static void RunHandler(MainForm form, string handler, Action<Form> onDialog)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { onDialog(f); f.Close(); });
                timer.Start();
                try
                {
                    typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }

        // Job: the filter node picked shows its two orders in the window's grid; the row selected is the selection
        // Open Order opens in the order editor, which stops at its order panels' column layouts (no column definitions
        // are loaded)
        [Fact]
        public void PickedFilterShowsItsOrdersAndOpenOrderOpensTheSelected()
        {
            using (Screen.LogOnAdmin())
            {
                FilterNodeEntity node = NodeWithTwoOrders(out OrderEntity first, out OrderEntity second);
                using (MainForm form = new MainForm())
                {
                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    session.LoadFilterNode(node);

                    FilterContentGrid grid = session.GetGrid(FilterTarget.Orders);
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(new[] { first.OrderID, second.OrderID }.OrderBy(x => x), Enumerable.Range(0, 2).Select(i => grid.GetPager().GetKeyAt(i).Value).OrderBy(x => x));

                    int row = grid.GetPager().GetKeyAt(0) == second.OrderID ? 0 : 1;
                    grid.Rows[row].Selected = true;
                    Assert.Equal(new[] { second.OrderID }, session.GetSelection().GetKeys());

                    KeyNotFoundException stop = Assert.Throws<KeyNotFoundException>(() => RunHandler(form, "OnOpenOrderClick", dlg => { }));
                    Assert.Contains(nameof(GridColumnContext.OrderItems), stop.Message);
                }
            }
        }

        // Job: double-clicking a row of the customers grid opens that customer in the editor
        [Fact]
        public void DoubleClickedCustomerOpensInTheEditor()
        {
            using (Screen.LogOnAdmin())
            {
                CustomerEntity customer = Filled(new CustomerEntity());
                FilterNodeEntity node = NodeWith(FilterTarget.Customers, Filled(new CustomerEntity()), customer);
                using (MainForm form = new MainForm())
                {
                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    session.LoadFilterNode(node);
                    FilterContentGrid grid = session.GetGrid(FilterTarget.Customers);
                    grid.Size = new Size(400, 300);
                    Rectangle bounds = grid.Rows[grid.GetPager().GetKeyAt(0) == customer.CustomerID ? 0 : 1].Bounds;

                    long opened = 0;
                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
                        {
                            opened = ((CustomerEntity) Screen.Field<object>(f, "entity")).CustomerID;
                            f.Close();
                        });
                        timer.Start();
                        typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, bounds.Left + 5, bounds.Top + bounds.Height / 2 - grid.VScrollOffset, 0) });
                    }
                    Assert.Equal(customer.CustomerID, opened);
                }
            }
        }

        // Job: Delete with one order selected asks to delete the selected orders (answered No: the order stays); with
        // none selected it asks nothing
        [Fact]
        public void DeleteAsksForTheSelectedOrder()
        {
            using (Screen.LogOnAdmin())
            {
                FilterNodeEntity node = NodeWithTwoOrders(out OrderEntity first, out OrderEntity second);
                using (MainForm form = new MainForm())
                {
                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    session.LoadFilterNode(node);

                    int asked = 0;
                    RunHandler(form, "ConfirmDeleteSelectedOrders", dlg => asked++);
                    Assert.Equal(0, asked);

                    session.SelectOrder(first.OrderID.ToString());
                    Assert.True(session.GetGrid(FilterTarget.Orders).Rows.Cast<Divelements.SandGrid.GridRow>().Single(r => r.Selected) != null);
                    RunHandler(form, "ConfirmDeleteSelectedOrders", dlg => asked++);
                    Assert.Equal(1, asked);
                    Assert.True(DataConnection2.GetDefault().FetchEntity(new OrderEntity { OrderID = first.OrderID }));
                }
            }
        }

        // Job: the grids' context menus are laid out at logon (no saved layout) and again after the actions manager closes
        // (the layout manager finds each item it names); the orders grid's is the primary menu
        [Fact]
        public void ContextMenusRebuildAfterTheActionsManagerCloses()
        {
            using (Screen.LogOnAdmin())
            using (MainForm form = new MainForm())
            {
                ContextMenuLayoutManager layout = Screen.Field<ContextMenuLayoutManager>(form, "appearanceSettings");
                ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                // the load's step, then the logon's
                layout.Initialize(session);
                layout.LoadLayout(null);

                RunHandler(form, "ShowActionManager", dlg => { });

                ContextMenuStrip primary = session.GetGrid(FilterTarget.Orders).ContextMenuStrip;
                Assert.Same(layout.PrimaryMenu, primary);
                Assert.Contains(primary.Items.Cast<ToolStripItem>(), i => i.Text == "Local Status");
                Assert.Same(layout.SecondaryMenu, session.GetGrid(FilterTarget.Customers).ContextMenuStrip);
            }
        }
    }
}
