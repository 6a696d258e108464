using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content.Panels;
using RenvaTia.Data.Grid.Columns;
using TangoWebClient = RenvaTia.ApplicationCore.Licensing.TangoWebClient;

namespace RenvaTia.Stores.Content.Controls
{
    /// <summary>
    /// Control for working with order items
    /// </summary>
    public partial class OrderSummaryControl : UserControl
    {
        PanelLayout _panelLayout;
        long _orderId;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderSummaryControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control with the give column sets
        /// </summary>
        public void LoadPanelsDefault(Guid gridColumnLayoutIdOrderItems, Guid gridColumnLayoutIdOrderCharges)
        {
            LoadPanels(gridColumnLayoutIdOrderItems, gridColumnLayoutIdOrderCharges, PanelLayout.Default);
        }

        /// <summary>
        /// Initializes the control with the give column sets
        /// </summary>
        public void LoadPanels(Guid gridColumnLayoutIdOrderItems, Guid gridColumnLayoutIdOrderCharges, PanelLayout panelLayout)
        {
            _panelLayout = panelLayout;

            orderItemIconsAndTotal.Initialize(gridColumnLayoutIdOrderItems, GridColumnContext.OrderItems, panelLayout, ConfigureStoreTypeColumns);
            orderChargesControl.Initialize(gridColumnLayoutIdOrderCharges, GridColumnContext.OrderCharges, panelLayout, null);

            orderItemIconsAndTotal.Reset();
            orderChargesControl.Reset();
        }

        /// <summary>
        /// The items' default columns: those of the definitions, but none tied to a store type
        /// </summary>
        private static void ConfigureStoreTypeColumns(ColumnLayout layout)
        {
            layout.ResetLayout();

            foreach (ColumnPosition column in layout.Columns)
            {
                if (HasStoreTypeCode(column))
                {
                    column.Visible = false;
                }
            }
        }

        /// <summary>
        /// Indicates whether a grid column is tied to a store type
        /// </summary>
        private static bool HasStoreTypeCode(ColumnPosition column) => column.Definition.StoreTypeCode.HasValue;

        /// <summary>
        /// What layout the panels are using
        /// </summary>
        public PanelLayout DisplayMode => _panelLayout;

        /// <summary>
        /// Current order items
        /// </summary>
        public List<OrderItemEntity> Items => orderItemIconsAndTotal.GetOrderItems();

        /// <summary>
        /// Current charges
        /// </summary>
        public List<OrderChargeEntity> Charges => orderChargesControl.Charges;

        /// <summary>
        /// Currently selected item id
        /// </summary>
        public long? SelectedItemId
        {
            get => orderItemIconsAndTotal.GetSelectedItemId();
            set => orderItemIconsAndTotal.SetSelectedItemId(value);
        }

        /// <summary>
        /// Show the items, charges and total for the given order
        /// </summary>
        public void DisplayOrderTotal(long orderId)
        {
            _orderId = orderId;

            orderItemIconsAndTotal.LoadEntity(orderId);
            orderChargesControl.LoadEntity(orderId);

            decimal total = 0.0m;

            // Populate the total
            if (DisplayMode == PanelLayout.Default)
            {
                OrderEntity order = OrderLoader.GetEntity(orderId) as OrderEntity;
                if (order != null)
                {
                    total = order.OrderTotal;
                }
            }
            else
            {
                total = OrderTotalCalculator.SumItemsAndCharges(Items, Charges);
            }

            int rightEdge = labelTotal.Right;
            string totalString = total.ToString(TangoWebClient.Currency.CurrencyFormatStringTwoDecimals);

            labelTotal.Text = totalString;
            labelTotal.Left = rightEdge - labelTotal.Width;
        }

        /// <summary>
        /// Clear the panels
        /// </summary>
        public void ClearPanels()
        {
            orderItemIconsAndTotal.Release();
            orderChargesControl.Release();
        }

        /// <summary>
        /// Resize the panels
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            ResizePanels();
        }

        /// <summary>
        /// Controls have changed, resize them
        /// </summary>
        private void OnControlsChanged(object sender, EventArgs e)
        {
            ResizePanels();
        }

        /// <summary>
        /// Resize the panels
        /// </summary>
        private void ResizePanels()
        {
            // If both can't get what they want, resize them so they fit
            if (orderItemIconsAndTotal.GetCachedSize().Height + orderChargesControl.GetCachedSize().Height + panelTotal.Height < Height)
            {
                orderItemIconsAndTotal.Height = orderItemIconsAndTotal.GetCachedSize().Height;
                orderChargesControl.Height = orderChargesControl.GetCachedSize().Height;
            }
            else
            {
                // Call items half the height minus the total
                int itemsHeight = (int) Math.Floor((Height - panelTotal.Height)/2.0);
                int chargesHeight = itemsHeight;

                // But not if they need less
                if (orderItemIconsAndTotal.GetCachedSize().Height < itemsHeight)
                {
                    chargesHeight = chargesHeight + (itemsHeight - orderItemIconsAndTotal.GetCachedSize().Height);
                    itemsHeight = orderItemIconsAndTotal.GetCachedSize().Height;
                }
                else if (orderChargesControl.GetCachedSize().Height < chargesHeight)
                {
                    itemsHeight = itemsHeight + (chargesHeight - orderChargesControl.GetCachedSize().Height);
                    chargesHeight = orderChargesControl.GetCachedSize().Height;
                }

                orderItemIconsAndTotal.Height = itemsHeight;
                orderChargesControl.Height = chargesHeight;
            }

            // Anchor the charges to the bottom of the items
            orderChargesControl.Top = orderItemIconsAndTotal.Bottom + 1;

            // The total is at the bottom
            panelTotal.Top = orderChargesControl.Bottom + 1;

            // Widths, but we start with the width the items panel needs, limited to our width
            int minimumWidth = Math.Min(Width, orderItemIconsAndTotal.GetCachedSize().Width);

            // Stretch the charges control to fill our width, but not too wide
            orderChargesControl.Width = Math.Min(Width, orderChargesControl.GetCachedSize().Width);

            // Anchor the charges to the right of the items width
            orderChargesControl.Left = Math.Max(0, minimumWidth - orderChargesControl.Width);

            // Anchor the total to the right of the charges width
            panelTotal.Left = orderChargesControl.Right - panelTotal.Width;
        }

        /// <summary>
        /// The charges have changed, update the total
        /// </summary>
        private void OnChargesChanged(object sender, EventArgs e)
        {
            DisplayOrderTotal(_orderId);
        }

        /// <summary>
        /// The items have changed, update the total
        /// </summary>
        private void OnItemsChanged(object sender, EventArgs e)
        {
            DisplayOrderTotal(_orderId);
        }
    }
}
