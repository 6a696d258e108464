using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Filters;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content.Panels;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// This dialog allows a user to create an order without uploading or downloading from a store
    /// </summary>
    public class OrderCreationDialog : WizardForm
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(OrderCreationDialog));

        // The customer the new order is for.  This allows the order to be created without
        // requiring another search for that customer.
        long? initialCustomerID;

        // The store passed in when the dialog was opened.
        long? initialStoreID;

        // Grid IDs
        private Guid gridID = new Guid("{F831ED30-8095-491a-8947-DB375A2C061E}");
        private Guid returnsGridID = new Guid("{21FC96B5-99B4-4A6F-BBC4-79F303710C64}");
        private static Guid notesGridID = new Guid("{8EC921F8-0375-4b95-A496-CAEF47B4CC81}");

        // Menu for selecting the status to apply
        private ContextMenuStrip statusMenu;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderCreationDialog(long? initialCustomerID, long? initialStoreID)
        {
            InitializeComponent();
            new StoreSetupHelper();

            currentOrderPage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnCurrentOrderPageChanging));
            manualPage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnManualPageChanging));

            // We want Enter handled by the order panel, so hide the accept button.
            AcceptButton = null;

            manualPage.StepNextAsync = new Func<object, WizardMovingEventArgs, Task>(this.PreviousPage);

            this.initialCustomerID = initialCustomerID;
            this.initialStoreID = initialStoreID;

            orderControl.SelectedCustomerId = initialStoreID;
            UpdateStatusDisplay();
        }

        /// <summary>
        /// The selected order id, if any
        /// </summary>
        public long SavedOrderId
        {
            get 
            {
                if (DialogResult == DialogResult.OK)
                {
                    return SelectedOrder.OrderID;
                }

                return 0; 
            }
        }

        /// <summary>
        /// The order number of the selected order, if any
        /// </summary>
        public string SavedOrderNumber
        {
            get 
            {
                if (DialogResult == DialogResult.OK)
                {
                    return SelectedOrder.OrderNumberComplete;
                }

                return string.Empty; 
            }
        }

        /// <summary>
        /// Convenience
        /// </summary>
        private OrderEntity SelectedOrder
        {
            get
            {
                return orderControl.Order;
            }
        }

        // only show stores capable of creating orders
        [ActionTiming]
        private void OnLoad(object sender, EventArgs e)
        {
            if (StoreLookup.GetAllStores().Where(s => s.Enabled && UserSession2.Security.HasPermission(PermissionType.OrdersModify, s.StoreID)).Select(s => new KeyValuePair<string, StoreEntity>(s.StoreName, s)).ToList().Count == 0)
            {
                MessageHelper.ShowError(this, "RenvaTia is not configured to create orders manually. No stores are available that allow order creation. Additional configuration is necessary to create orders in RenvaTia.");
                Close();
                return;
            }

            orderControl.RefreshEditors();
            RestoreCustomerPanelState(initialCustomerID);

            orderItemsControl.LoadPanels(gridID, returnsGridID, PanelLayout.Alternate);
            notesControl.Initialize(notesGridID, GridColumnContext.Normal, PanelLayout.Alternate, null);
            notesControl.ClearContent();
            notesControl.LoadContent(SelectedOrder.OrderID);

            orderItemsControl.DisplayOrderTotal(SelectedOrder.OrderID);
            orderItemsControl.SelectedItemId = orderControl.SelectedStore.StoreID;

            if (!orderControl.HasOrderNumber())
            {
                StoreRateResolver manager = StoreShipSettingsLookup.GetStoreType(orderControl.SelectedStore);
                manager.AssignOrderNumber(SelectedOrder);

                orderControl.SetOrderNumberParts(manager.Store.ManualOrderPrefix, SelectedOrder.OrderNumber.ToString(), manager.Store.ManualOrderPostfix);
            }
        }

        /// <summary>
        /// The user has selected the item in the status context menu
        /// </summary>
        private void OnSelectStatus(object sender, EventArgs e)
        {
            StatusPresetEntity preset = (StatusPresetEntity)InteractionContextFactory.GetMenuItem(sender).Tag;

            SelectedOrder.LocalStatus = preset.StatusText;

            UpdateStatusDisplay();

            // Displays warning if Token is Found
            if (TokenProcessor2.HasTokens(preset.StatusText))
            {
                MessageHelper.ShowWarning(this, "The status contains tokens that will not be replaced until RenvaTia can detect that the status needs to be updated.");
            }
        }

        // Status clicked
        private void OnChangeStatus(object sender, EventArgs e)
        {
            statusMenu.Show(this.textBoxStatus.Parent.PointToScreen(new Point(this.textBoxStatus.Left, textBoxStatus.Bottom)));
        }

        /// <summary>
        /// Update the display of the current status
        /// </summary>
        private void UpdateStatusDisplay()
        {
            textBoxStatus.Text = (SelectedOrder.LocalStatus.Length == 0) ? "<Store Default>" : SelectedOrder.LocalStatus;
        }

        /// <summary>
        /// The wizard is moving past the last page, so the order gets saved
        /// </summary>
        [ActionTiming]
        private async Task PreviousPage(object sender, WizardMovingEventArgs e)
        {
            // So we can show the context menu for status right away
            Cursor.Current = Cursors.WaitCursor;

            var orderStore = orderControl.SelectedStore;

            StoreRateResolver manager = StoreShipSettingsLookup.GetStoreType(orderStore);

            string defaultOrderStatus = StatusPresets.GetDefaultPreset(orderStore, StatusPresetTarget.Order).StatusText;
            string defaultItemStatus = StatusPresets.GetDefaultPreset(orderStore, StatusPresetTarget.OrderItem).StatusText;

            SelectedOrder.StoreID = orderStore.StoreID;
            SelectedOrder.OrderDate = DateTime.UtcNow;
            SelectedOrder.OrderTotal = OrderTotalCalculator.SumItemsAndCharges(orderItemsControl.Items, orderItemsControl.Charges);
            SelectedOrder.OnlineLastModified = DateTime.UtcNow;

            SelectedOrder.IsManual = true;

            orderControl.CommitEditors();
            SelectedOrder.RequestedShipping = textBoxDate.Text;

            if (!orderControl.HasOrderNumber())
            {
                try
                {
                    // Get the next number.  This could throw a NotSupportedException if the orders for the given customer do not support
                    // automatic incremental generation of ordernumbers.
                    manager.AssignOrderNumber(SelectedOrder);

                    if (!string.IsNullOrWhiteSpace(orderControl.PrefixText) ||
                        !string.IsNullOrWhiteSpace(orderControl.PostfixText))
                    {
                        SelectedOrder.ApplyOrderNumberPrefix(orderControl.PrefixText);
                        SelectedOrder.ApplyOrderNumberPostfix(orderControl.PostfixText);
                    }

                }
                catch (NotSupportedException ex)
                {
                    MessageHelper.ShowError(this, "This store does not support automatically numbering orders.\n\n" + ex.Message);
                    e.SetPage(CurrentPage);
                    return;
                }
            }
            else
            {
                SelectedOrder.OrderNumber = long.Parse(orderControl.NumberText);
                SelectedOrder.ApplyOrderNumberPrefix(orderControl.PrefixText);
                SelectedOrder.ApplyOrderNumberPostfix(orderControl.PostfixText);

                // Check for manually entered order number collisions
                int existsCount = OrderCollection.GetCount(DataConnection2.Default,
                    OrderFields.OrderNumberComplete == SelectedOrder.OrderNumberComplete &
                    OrderFields.StoreID == SelectedOrder.StoreID);

                if (existsCount > 0 && MessageHelper.ShowCancelOK(this, MessageBoxIcon.Warning,
                        string.Format("An order has already been created with order number '{0}' in store '{1}'.\nDo you want to create an order with this duplicate number?",
                        SelectedOrder.OrderNumberComplete, orderStore.StoreName)) != DialogResult.OK)
                {
                    e.SetDialogResult(DialogResult.Cancel);

                    if (CurrentPage.Name == "wizardNewOrder")
                    {
                        ResetPageHistory();
                        e.SetPage(currentOrderPage);
                    }

                    return;
                }
            }

            if (string.IsNullOrEmpty(SelectedOrder.LocalStatus))
            {
                SelectedOrder.LocalStatus = defaultOrderStatus;
            }

            foreach (OrderItemEntity item in orderItemsControl.Items)
            {
                if (string.IsNullOrEmpty(item.LocalStatus))
                {
                    item.LocalStatus = defaultItemStatus;
                }
            }

            Cursor.Current = Cursors.WaitCursor;            

            try
            {
                // Save to the database
                using (DataConnection2 sqlAdapter = new DataConnection2(true))
                {
                    if (initialCustomerID != null)
                    {
                        SelectedOrder.CustomerID = SelectedOrder.CustomerID != 0 ? SelectedOrder.CustomerID : initialCustomerID.Value;
                    }
                    else
                    {
                        try
                        {
                            ICustomerEntity customerEntity = await OrderCustomerResolver.GetCustomerForOrderAsync(SelectedOrder, manager, sqlAdapter);
                            SelectedOrder.CustomerID = customerEntity.CustomerID;
                        }
                        catch (CustomerAcquisitionLockException)
                        {
                            MessageHelper.ShowError(this, "RenvaTia could not access the customer account for saving because another user or computer has the same customer locked.");
                            e.SetPage(manualPage);
                            return;
                        }
                    }

                    sqlAdapter.SaveAndRefetch(SelectedOrder);

                    if (TokenProcessor2.HasTokens(SelectedOrder.LocalStatus))
                    {
                        SelectedOrder.LocalStatus = TokenProcessor2.ProcessTokens(SelectedOrder.LocalStatus, SelectedOrder.OrderID, true);

                        sqlAdapter.SaveAndRefetch(SelectedOrder);
                    }

                    // Save the notes
                    foreach (NoteEntity note in notesControl.Notes.Select(f => EntityCollectionHelper.Clone(f)))
                    {
                        note.EntityID = SelectedOrder.OrderID;

                        NoteService.Save(note);
                    }

                    // Save the items
                    foreach (OrderItemEntity item in orderItemsControl.Items.Select(f => EntityCollectionHelper.Clone(f)))
                    {
                        item.OrderID = SelectedOrder.OrderID;
                        sqlAdapter.SaveAndRefetch(item);

                        if (TokenProcessor2.HasTokens(item.LocalStatus))
                        {
                            item.LocalStatus = TokenProcessor2.ProcessTokens(item.LocalStatus, item.OrderItemID, true);

                            sqlAdapter.SaveAndRefetch(item);
                        }
                    }

                    // Save the charges
                    foreach (OrderChargeEntity charge in orderItemsControl.Charges.Select(f => EntityCollectionHelper.Clone(f)))
                    {
                        charge.OrderID = SelectedOrder.OrderID;
                        sqlAdapter.SaveAndRefetch(charge);
                    }

                    OrderTotalCalculator.FetchOrderDetails(SelectedOrder, sqlAdapter);
                    OrderTotalCalculator.UpdateShipSenseHashKey(SelectedOrder);

                    // Have to refetch so we have the roll up total data
                    sqlAdapter.SaveAndRefetch(SelectedOrder);

                    sqlAdapter.Commit();
                }
            }
            catch (SqlForeignKeyException ex)
            {
                log.Error("The order could not be saved.", ex);
                MessageHelper.ShowError(this, "The order could not be saved because data it depends on was changed or deleted.");
                e.SetPage(currentOrderPage);
                return;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Restore the state of the customer panel to the default
        /// </summary>
        private bool RestoreCustomerPanelState(long? keepThisCustomerIdSelected = null)
        {
            CustomerEntity customerEntity = null;

            if (keepThisCustomerIdSelected.HasValue)
            {
                customerEntity = (CustomerEntity)OrderLoader.GetEntity(keepThisCustomerIdSelected.Value);
            }

            if (customerEntity != null)
            {
                initialCustomerID = customerEntity.CustomerID;

                AddressEntity.CopyEntityFields(customerEntity, SelectedOrder, "Ship");
                AddressEntity.CopyEntityFields(customerEntity, SelectedOrder, "Bill");
            }
            else
            {
                initialCustomerID = null;
                OrderEntity sourceOrder = new OrderEntity()
                {
                    ShipCountryCode = "US",
                    BillCountryCode = "US"
                };

                sourceOrder.InitializeNullsToDefault();

                AddressEntity.CopyEntityFields(sourceOrder, SelectedOrder, "Ship");
                AddressEntity.CopyEntityFields(sourceOrder, SelectedOrder, "Bill");
            }

            orderControl.RefreshEditors();

            return customerEntity != null;
        }

        /// <summary>
        /// Browse for a saved address to use
        /// </summary>
        private void OnBrowseAddress(object sender, EventArgs e)
        {
            using (FilterTargetDialog dlg = new FilterTargetDialog(FilterTarget.Customers))
            {
                dlg.FormClosing += (o, args) =>
                {
                    if (dlg.DialogResult == DialogResult.OK && dlg.ResultGrid.SelectedCount != 1)
                    {
                        MessageHelper.ShowWarning(this, "Select a single customer.");
                        args.Cancel = true;
                    }
                };

                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.ResultGrid.SelectedCount == 1)
                {
                    RestoreCustomerPanelState(dlg.ResultGrid.SelectedKeys.First());
                }
            }
        }

        /// <summary>
        /// The order page has been committed.  Prepare the next page.
        /// </summary>
        private void OnWizardCreatePageLoaded(object sender, WizardMovingEventArgs e)
        {
            orderItemsControl.SelectedItemId = orderControl.SelectedStore.StoreID;

            if (orderControl.IsCopyToBillingChecked)
            {
                orderControl.CopyShipToBilling();
            }

            ResetContextMenu();
        }

        /// <summary>
        /// Resets the context menu for the create order window based on the users order control
        /// </summary>
        private void ResetContextMenu()
        {
            statusMenu = new ContextMenuStrip();
            statusMenu.Items.AddRange(InteractionContextFactory.CreateMenuItems(StatusPresetMenus.BuildMenu(StatusPresetTarget.Order, new List<long> { orderControl.SelectedStore.StoreID }), OnSelectStatus));
        }

        // Save the order
        private async void OnBackButtonClick(object sender, EventArgs e)
        {
            SaveOrderAsync();
        }

        // Add EnterKeyDown eventhandler to all current controls.
        void AddKeyDownEventHandler(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is TextBox)
                {
                    TextBox textBox = (child as TextBox);
                    textBox.KeyDown += OnKeyDown;
                }
                else if (child.HasChildren)
                {
                    AddKeyDownEventHandler(child);
                }
            }
        }

        // When the Enter key is pressed in a single line text box, save the order
        async void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox textBox = sender as TextBox;

                if (textBox != null && !textBox.Multiline)
                {
                    await SaveOrderAsync();    
                }
            }
        }

        /// <summary>
        /// Save the order as if the wizard moved past the last page
        /// </summary>
        private async Task SaveOrderAsync()
        {
            WizardMovingEventArgs args = new WizardMovingEventArgs(null);
            await PreviousPage(this, args);
        }

        /// <summary>
        /// The order control has loaded
        /// </summary>
        private void OnOrderControlLoad(object sender, EventArgs e)
        {
            AddKeyDownEventHandler(this);
        }

        /// <summary>
        /// Dispose of the designer components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.currentOrderPage = new RenvaTia.UI.Wizard.WizardPage();
            this.orderControl = new RenvaTia.Stores.Content.Controls.AddressEntryControl();
            this.manualPage = new RenvaTia.UI.Wizard.WizardPage();
            this.panelDateAndStatus = new System.Windows.Forms.Panel();
            this.labelStatusAndDate = new System.Windows.Forms.Label();
            this.panelStatusAndTimestamps = new RenvaTia.UI.Controls.AutoScrollPanel();
            this.textBoxStatus = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxDate = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelItemSection = new System.Windows.Forms.Label();
            this.panelItems = new RenvaTia.UI.Controls.AutoScrollPanel();
            this.orderItemsControl = new RenvaTia.Stores.Content.Controls.OrderSummaryControl();
            this.labelNotes = new System.Windows.Forms.Label();
            this.notesControl = new RenvaTia.Stores.Content.Panels.OrderItemsPanel();
            this.textBoxDateEditor = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            panelCommand.SuspendLayout();
            this.currentOrderPage.SuspendLayout();
            this.manualPage.SuspendLayout();
            this.panelDateAndStatus.SuspendLayout();
            this.panelStatusAndTimestamps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(445, 634);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(526, 634);
            this.buttonCancel.TabIndex = 2;
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(364, 634);
            this.buttonBack.TabIndex = 0;
            // 
            // wizardNewOrder
            // 
            this.wizardNewOrder.Size = new System.Drawing.Size(613, 562);
            // 
            // blackSeparator
            // 
            this.blackSeparator.Location = new System.Drawing.Point(0, 624);
            this.blackSeparator.Size = new System.Drawing.Size(617, 2);
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Image = global::RenvaTia.Properties.Resources.form_blue_add;
            this.pictureBoxIcon.Location = new System.Drawing.Point(560, 3);
            // 
            // panelCommand
            // 
            this.panelCommand.Size = new System.Drawing.Size(613, 56);
            // 
            // currentOrderPage
            // 
            this.currentOrderPage.Controls.Add(this.orderControl);
            this.currentOrderPage.Description = "";
            this.currentOrderPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentOrderPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentOrderPage.Location = new System.Drawing.Point(0, 0);
            this.currentOrderPage.Name = "currentOrderPage";
            this.currentOrderPage.Size = new System.Drawing.Size(613, 562);
            this.currentOrderPage.TabIndex = 0;
            this.currentOrderPage.Title = "New Order";
            this.currentOrderPage.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnWizardCreatePageLoaded));
            // 
            // orderControl
            // 
            this.orderControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.orderControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orderControl.Location = new System.Drawing.Point(23, 9);
            this.orderControl.Name = "orderControl";
            this.orderControl.Size = new System.Drawing.Size(565, 550);
            this.orderControl.TabIndex = 0;
            this.orderControl.Load += new System.EventHandler(this.OnOrderControlLoad);
            // 
            // manualPage
            // 
            this.manualPage.Controls.Add(this.panelDateAndStatus);
            this.manualPage.Controls.Add(this.splitContainer1);
            this.manualPage.Description = "";
            this.manualPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manualPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manualPage.Location = new System.Drawing.Point(0, 0);
            this.manualPage.Name = "manualPage";
            this.manualPage.Size = new System.Drawing.Size(613, 562);
            this.manualPage.TabIndex = 0;
            this.manualPage.Title = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(22, 8);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelItemSection);
            this.splitContainer1.Panel1.Controls.Add(this.panelItems);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelNotes);
            this.splitContainer1.Panel2.Controls.Add(this.notesControl);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.splitContainer1.Panel2MinSize = 125;
            this.splitContainer1.Size = new System.Drawing.Size(579, 467);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.TabIndex = 26;
            // 
            // labelItemSection
            // 
            this.labelItemSection.AutoSize = true;
            this.labelItemSection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItemSection.Location = new System.Drawing.Point(0, 0);
            this.labelItemSection.Name = "labelItemSection";
            this.labelItemSection.Size = new System.Drawing.Size(49, 13);
            this.labelItemSection.TabIndex = 4;
            this.labelItemSection.Text = "Shipment";
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItems.BackColor = System.Drawing.Color.White;
            this.panelItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelItems.Controls.Add(this.orderItemsControl);
            this.panelItems.Location = new System.Drawing.Point(0, 16);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(579, 275);
            this.panelItems.TabIndex = 3;
            // 
            // orderItemsControl
            // 
            this.orderItemsControl.BackColor = System.Drawing.Color.White;
            this.orderItemsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderItemsControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orderItemsControl.Location = new System.Drawing.Point(0, 0);
            this.orderItemsControl.Name = "orderItemsControl";
            this.orderItemsControl.Size = new System.Drawing.Size(575, 271);
            this.orderItemsControl.TabIndex = 0;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNotes.Location = new System.Drawing.Point(0, 0);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(39, 13);
            this.labelNotes.TabIndex = 25;
            this.labelNotes.Text = "Notes";
            // 
            // notesControl
            // 
            this.notesControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.notesControl.BackColor = System.Drawing.Color.White;
            this.notesControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.notesControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesControl.Location = new System.Drawing.Point(0, 16);
            this.notesControl.Name = "notesControl";
            this.notesControl.Size = new System.Drawing.Size(579, 149);
            this.notesControl.TabIndex = 24;
            // 
            // panelDateAndStatus
            // 
            this.panelDateAndStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDateAndStatus.Controls.Add(this.labelStatusAndDate);
            this.panelDateAndStatus.Controls.Add(this.panelStatusAndTimestamps);
            this.panelDateAndStatus.Location = new System.Drawing.Point(22, 473);
            this.panelDateAndStatus.Name = "panelDateAndStatus";
            this.panelDateAndStatus.Size = new System.Drawing.Size(579, 82);
            this.panelDateAndStatus.TabIndex = 27;
            // 
            // labelStatusAndDate
            // 
            this.labelStatusAndDate.AutoSize = true;
            this.labelStatusAndDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusAndDate.Location = new System.Drawing.Point(0, 0);
            this.labelStatusAndDate.Name = "labelStatusAndDate";
            this.labelStatusAndDate.Size = new System.Drawing.Size(54, 13);
            this.labelStatusAndDate.TabIndex = 26;
            this.labelStatusAndDate.Text = "Timestamp";
            // 
            // panelStatusAndTimestamps
            // 
            this.panelStatusAndTimestamps.BackColor = System.Drawing.Color.White;
            this.panelStatusAndTimestamps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelStatusAndTimestamps.Controls.Add(this.textBoxStatus);
            this.panelStatusAndTimestamps.Controls.Add(this.labelDate);
            this.panelStatusAndTimestamps.Controls.Add(this.labelStatus);
            this.panelStatusAndTimestamps.Controls.Add(this.textBoxDate);
            this.panelStatusAndTimestamps.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusAndTimestamps.Location = new System.Drawing.Point(0, 16);
            this.panelStatusAndTimestamps.Name = "panelStatusAndTimestamps";
            this.panelStatusAndTimestamps.Size = new System.Drawing.Size(579, 66);
            this.panelStatusAndTimestamps.TabIndex = 23;
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.AutoSize = true;
            this.textBoxStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.ForeColor = System.Drawing.Color.Blue;
            this.textBoxStatus.Location = new System.Drawing.Point(109, 10);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(38, 13);
            this.textBoxStatus.TabIndex = 23;
            this.textBoxStatus.Text = "Status";
            this.textBoxStatus.UseMnemonic = false;
            this.textBoxStatus.Click += new System.EventHandler(this.OnChangeStatus);
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(42, 10);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(68, 13);
            this.labelDate.TabIndex = 19;
            this.labelDate.Text = "Shipped Date";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(5, 37);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(105, 13);
            this.labelStatus.TabIndex = 18;
            this.labelStatus.Text = "Requested Shipping";
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new System.Drawing.Point(112, 34);
            this.textBoxDateEditor.SetMaxLengthSource(this.textBoxDate, RenvaTia.Data.Utility.EntityFieldLengthSource.OrderRequestedShipping);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.Size = new System.Drawing.Size(210, 21);
            this.textBoxDate.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(444, 634);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnBackButtonClick);
            // 
            // OrderCreationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 669);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LastPageCancelable = true;
            this.Name = "CreateOrderDlg";
            this.NextVisible = true;
            this.Pages.AddRange(new RenvaTia.UI.Wizard.WizardPage[] {
            this.currentOrderPage,
            this.manualPage});
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Create Order";
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.buttonNext, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.panelCommand, 0);
            this.Controls.SetChildIndex(this.buttonBack, 0);
            this.Controls.SetChildIndex(this.wizardNewOrder, 0);
            this.Controls.SetChildIndex(this.blackSeparator, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            panelCommand.ResumeLayout(false);
            panelCommand.PerformLayout();
            this.currentOrderPage.ResumeLayout(false);
            this.manualPage.ResumeLayout(false);
            this.panelDateAndStatus.ResumeLayout(false);
            this.panelDateAndStatus.PerformLayout();
            this.panelStatusAndTimestamps.ResumeLayout(false);
            this.panelStatusAndTimestamps.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateEditor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private RenvaTia.UI.Wizard.WizardPage currentOrderPage;
        private RenvaTia.Stores.Content.Controls.AddressEntryControl orderControl;
        private RenvaTia.UI.Wizard.WizardPage manualPage;
        private SplitContainer splitContainer1;
        private Label labelItemSection;
        private RenvaTia.UI.Controls.AutoScrollPanel panelItems;
        private RenvaTia.Stores.Content.Controls.OrderSummaryControl orderItemsControl;
        private Label labelNotes;
        private RenvaTia.Stores.Content.Panels.OrderItemsPanel notesControl;
        private Panel panelDateAndStatus;
        private Label labelStatusAndDate;
        private RenvaTia.UI.Controls.AutoScrollPanel panelStatusAndTimestamps;
        private Label textBoxStatus;
        private Label labelDate;
        private Label labelStatus;
        private TextBox textBoxDate;
        private RenvaTia.Data.Utility.FieldLengthProvider textBoxDateEditor;

        private Button button1;

        #endregion

        /// <summary>
        /// The order page is being moved to
        /// </summary>
        private void OnCurrentOrderPageChanging(object sender, WizardCommitEventArgs e)
        {
            buttonNext.Visible = true;
        }

        /// <summary>
        /// The manual page is being moved to
        /// </summary>
        private void OnManualPageChanging(object sender, WizardCommitEventArgs e)
        {
            buttonNext.Visible = false;
        }
    }
}
