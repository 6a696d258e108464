using System;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Filters;
using RenvaTia.Filters.Search;
using RenvaTia.Stores.Content;
using DivRibbon = Divelements.SandRibbon;

namespace RenvaTia
{
    /// <summary>
    /// The ribbon's search boxes and the New Customer button
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Create the search box of each filter target in the Home tab's search chunk; text typed in one searches its target
        /// </summary>
        private void InitializeSearchControls()
        {
            ribbonOrdersSearchControl = new TextBox { Width = 150 };
            ribbonCustomersSearchControl = new TextBox { Width = 150 };
            ribbonOrdersSearchControl.TextChanged += OnRibbonSearchTextChanged;
            ribbonCustomersSearchControl.TextChanged += OnRibbonSearchTextChanged;

            DivRibbon.RibbonChunk searchChunk = new DivRibbon.RibbonChunk { Text = "Search" };
            searchChunk.Items.AddRange(new DivRibbon.WidgetBase[]
            {
                new DivRibbon.Label("Orders"), new RibbonControlHost(ribbonOrdersSearchControl),
                new DivRibbon.Label("Customers"), new RibbonControlHost(ribbonCustomersSearchControl)
            });
            homeTab.Chunks.Add(searchChunk);
        }

        /// <summary>
        /// Text typed in a search box: show the rows of its target that the text names (by key, as the quick search helper
        /// reads it), or end the search when the box holds no search term
        /// </summary>
        private void OnRibbonSearchTextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox) sender).Text;
            IFilterSearchHelper searchHelper = ApplicationContainer.GetContainer().Resolve<IFilterSearchHelper>();

            if (!searchHelper.IsValidSearchTerm(text))
            {
                filterCoordinator.EndSearch();
                return;
            }

            long id = searchHelper.ParseSearchId(text);
            filterCoordinator.ApplySearch(sender == ribbonCustomersSearchControl ? FilterFactory.ForCustomerId(id) : FilterFactory.ForOrderId(id));
        }

        /// <summary>
        /// Create a new customer: the new order window with no customer chosen, whose saved order makes its customer
        /// </summary>
        private void OnNewCustomerClick(object sender, EventArgs e)
        {
            using (OrderCreationDialog dlg = new OrderCreationDialog(null, null))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenOrderSearch(dlg.SavedOrderId);
                }
            }
        }

        /// <summary>
        /// A ribbon widget showing a Windows control
        /// </summary>
        private sealed class RibbonControlHost : DivRibbon.ControlContainerBase
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public RibbonControlHost(Control control) : base(control)
            {
            }
        }
    }
}
