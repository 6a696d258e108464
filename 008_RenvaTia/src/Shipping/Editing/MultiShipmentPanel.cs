/*
 * Edits the return items of a single shipment. A grid lists the items, and a details group edits
 * the selected rows together. LoadShipments fills the grid from the shipment's ReturnItems and
 * tags each row with its entity. On each selection change, the editors are first written back to
 * the previously selected rows and then filled from the new ones. Editor values reach the entities
 * on focus leave, on selection change, or as the name is typed, and the shipment's ContentWeight
 * is recomputed from quantity times weight. Listeners added with AddChangedHandler are notified of
 * changes unless a BeginUpdate/EndUpdate span is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Selteza.Shared.Collections;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.UI.Controls;
using RenvaTia.Data.Grid.Columns;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Autofac;
using RenvaTia.ApplicationCore;
using Selteza.Shared.UI;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// UserControl for editing return items
    /// </summary>
    public class MultiShipmentPanel : UserControl
    {
        /// <summary>
        /// The single shipment being edited; it stays null until LoadShipments receives exactly one
        /// shipment, and the commit and add paths dereference it.
        /// </summary>
        ShipmentEntity shipment;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; change notifications are raised only while it is
        /// zero.
        /// </summary>
        private int updateSuppressionCount;
        private EventHandler afterUpdateAction;
        /// <summary>
        /// Rows whose values the editors currently show; CommitRowsSelection writes the editors
        /// into these rows' items, not into the grid's live selection.
        /// </summary>
        private List<GridRow> selectedElements = new List<GridRow>();

        /// <summary>
        /// Constructor
        /// </summary>
        public MultiShipmentPanel()
        {
            InitializeComponent();

            // Text changes in these two editors only notify listeners; the values reach the
            // entities later, on commit.
            weight.TextChanged += OnUpdateClientWeightFromText;
            quantity.TextChanged += OnUpdateClientWeightFromText;

            // Leaving any editor writes all editor values into the tracked items and refreshes
            // ContentWeight.
            controlName.Leave += OnCommitInputValues;
            sku.Leave += OnCommitInputValues;
            code.Leave += OnCommitInputValues;
            quantity.Leave += OnCommitInputValues;
            weight.Leave += OnCommitInputValues;
            note.Leave += OnCommitInputValues;
        }

        /// <summary>
        /// Initialize the control with the given entity.
        /// </summary>
        public void LoadShipments(List<ShipmentEntity> shipments, bool validationRequired)
        {
            BeginUpdate();

            // Anything other than exactly one shipment hides the items panel and leaves the
            // editors unbound.
            if (!CollectionCopier.IsCountEqualTo(shipments, 1))
            {
                this.ItemsPanel.Visible = false;
                return;
            }

            // The handler is detached while the rows are cleared, so the reload does not commit
            // editor values into the old rows.
            ItemGrid.SelectionChanged -= OnReturnItemSelectionChanged;
            ItemGrid.Rows.Clear();
            ItemGrid.SelectionChanged += OnReturnItemSelectionChanged;

            shipment = shipments.Single();
            // The argument becomes each control's Enabled value, so editors and buttons are usable
            // only while the shipment is unprocessed.
            this.DisableReturnControls(!shipment.Processed);

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The updater is resolved from a short-lived scope that is disposed right after
                // the call.
                lifetimeScope.Resolve<IShipmentStateUpdater>().UpdateRatingState(shipment, validationRequired);
            }

            foreach (ShipmentReturnItemEntity item in shipment.ReturnItems)
            {
                // The Tag carries the entity; every later lookup reads items back from the row
                // tags.
                GridRow element = new GridRow(item.Name) { Tag = item };
                ItemGrid.Rows.Add(element);
            }

            if (ItemGrid.Rows.Count > 0)
            {
                ItemGrid.SelectElement(ItemGrid.Rows[0]);
            }

            EndUpdate();
        }

        /// <summary>
        /// Sets whether the return controls are enabled
        /// </summary>
        private void DisableReturnControls(bool disable)
        {
            AddButton.Enabled = disable;
            RemoveButton.Enabled = disable;
            controlName.Enabled = disable;
            sku.Enabled = disable;
            code.Enabled = disable;
            quantity.Enabled = disable;
            weight.Enabled = disable;
            note.Enabled = disable;
        }

        /// <summary>
        /// Selection changed
        /// </summary>
        void OnReturnItemSelectionChanged(object sender,SelectionChangedEventArgs e)
        {
            BeginUpdate();

            // This must run before selectedElements is replaced, because it writes the editors
            // into the rows selected before this change, so pending edits land on the items they
            // were made for.
            CommitRowsSelection();

            if (ItemGrid.SelectedElements.Count == 0)
            {
                SuspendControlValidation();
            }
            else
            {
                // The name handler is detached so that filling controlName for the new selection
                // does not rename the selected grid rows.
                controlName.TextChanged -= OnCommitNameField;
                selectedElements = ItemGrid.SelectedElements.Cast<GridRow>().ToList();

                // Each selected item's values are applied in turn inside this scope, which lets
                // one editor reflect several rows at once.
                using (new ControlUpdateScope())
                {
                    var selectedItems = GetSelectedReturnItems(selectedElements);
                    foreach (ShipmentReturnItemEntity selectedRowItem in selectedItems)
                    {
                        ShowItemDetails(selectedRowItem);
                    }
                }

                controlName.TextChanged += OnCommitNameField;
            }

            EndUpdate();
        }

        /// <summary>
        /// Shows the selected item's values in the editors.
        /// </summary>
        protected virtual void ShowItemDetails(ShipmentReturnItemEntity childItem)
        {
            BindingHelper.ApplyMultiText(controlName, childItem.Name); // one value per selected item, within the ControlUpdateScope
            BindingHelper.ApplyMultiText(sku, childItem.SKU);
            BindingHelper.ApplyMultiText(code, childItem.Code);
            BindingHelper.ApplyMultiText(quantity, childItem.Quantity.ToString(CultureInfo.InvariantCulture));
            BindingHelper.ApplyMultiWeight(weight, childItem.Weight);
            BindingHelper.ApplyMultiText(note, childItem.Notes);
        }

        /// <summary>
        /// Update the name of the item
        /// </summary>
        private void OnCommitNameField(object sender, EventArgs e)
        {
            // Typing a name renames the first cell of every selected row immediately, then commits
            // all editors and notifies listeners.
            foreach (GridRow gridRow in ItemGrid.SelectedElements)
            {
                gridRow.Cells[0].Text = controlName.Text;
            }

            CommitRowsSelection();
            UpdateClientWeightFromText();
        }

        /// <summary>
        /// Clear the selection and the editors
        /// </summary>
        private void SuspendControlValidation()
        {
            // The tracked rows are cleared first, so a later commit, such as one on Leave, has no
            // rows to write the blanked editors into.
            selectedElements.Clear();

            BeginUpdate();

            ItemGrid.SelectedElements.Clear();

            // The name handler is detached so that blanking the name does not overwrite grid
            // cells.
            controlName.TextChanged -= OnCommitNameField;
            controlName.Text = string.Empty;
            sku.Text = string.Empty;
            code.Text = string.Empty;
            quantity.Text = string.Empty;
            weight.Weight = 0;
            note.Text = string.Empty;
            controlName.TextChanged += OnCommitNameField;

            EndUpdate();

            // When reached from a selection change, that handler's BeginUpdate is still open, so
            // the count is 1 here and no notification is raised.
            UpdateClientWeightFromText();
        }

        /// <summary>
        /// Save the editor values to the selected items and update the content weight
        /// </summary>
        private void CommitRowsSelection()
        {
            // This relies on the shipment set by LoadShipments.
            IEnumerable<ShipmentReturnItemEntity> entities = GetSelectedReturnItems(selectedElements);
            entities.ForEach(BindItemEditors);

            if (!shipment.Processed)
            {
                // The weight is recomputed only for unprocessed shipments; for example, items with
                // quantity 2 and weight 1.5 plus quantity 1 and weight 3 give 6.
                shipment.ContentWeight = shipment.ReturnItems.Sum(i => i.Quantity * i.Weight);
            }
        }

        /// <summary>
        /// Save the editor values to the given item
        /// </summary>
        protected virtual void BindItemEditors(ShipmentReturnItemEntity childItem)
        {
            BindingHelper.ReadMultiText(quantity, value =>
            {
                double parsedValue;
                // A null provider parses in the current culture, and unparsable text leaves the
                // quantity unchanged. Differences of 0.01 or less are ignored, so 2.005 against 2
                // keeps 2.
                if (double.TryParse(value, NumberStyles.Any, null, out parsedValue) && Math.Abs(parsedValue - childItem.Quantity) > .01)
                {
                    childItem.Quantity = parsedValue;
                }
            });

            BindingHelper.ReadMultiWeight(weight, value =>
            {
                // The same 0.01 tolerance applies, so tiny rounding differences from the weight
                // editor do not touch the entity.
                if (Math.Abs(childItem.Weight - value) > .01)
                {
                    childItem.Weight = value;
                }
            });

            // Text fields are assigned without any comparison against the current value.
            BindingHelper.ReadMultiText(controlName, value => childItem.Name = value);
            BindingHelper.ReadMultiText(sku, value => childItem.SKU = value);
            BindingHelper.ReadMultiText(code, value => childItem.Code = value);
            BindingHelper.ReadMultiText(note, value => childItem.Notes = value);
        }

        /// <summary> Gets a collection of ShipmentReturnItemEntities based on the given collection of GridRows </summary>
        private static IEnumerable<ShipmentReturnItemEntity> GetSelectedReturnItems(IEnumerable<GridRow> rows) =>
            rows.Select(r => r.Tag as ShipmentReturnItemEntity).ToList();

        /// <summary>
        /// Removing child data for the selected items
        /// </summary>
        private void OnRemoveReturnItem(object sender, EventArgs e)
        {
            // Removal proceeds only when the answer is DialogResult.OK.
            if (MessageHelper.AskDefaultNo(this, "delete") != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            IEnumerable<ShipmentReturnItemEntity> entities;

            // The selected rows are copied into a list, because the selection is cleared before
            // the rows are removed.
            List<GridRow> rows = ItemGrid.SelectedElements.Cast<GridRow>().ToList();

            // The items are taken from the row tags while the rows still exist; each one is then
            // removed from the shipment.
            entities = GetSelectedReturnItems(rows);

            ItemGrid.SelectedElements.Clear();
            rows.ForEach(RemoveRow);

            foreach (var selectedRowItem in entities)
            {
                shipment.ReturnItems.Remove(selectedRowItem);
            }

            // The weight is recomputed here without a Processed check; the Remove button is
            // enabled only for unprocessed shipments.
            shipment.ContentWeight = shipment.ReturnItems.Sum(i => i.Quantity * i.Weight);

            UpdateClientWeightFromText();
        }

        /// <summary>
        /// Adding child data for the selected item
        /// </summary>
        private void OnAddReturnItem(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ShipmentReturnItemEntity childItem;
            GridRow childElement;

            ItemGrid.SelectedElements.Clear();

            // Each new item starts with the default name, empty text fields and zero quantity and
            // weight, so it adds nothing to ContentWeight until it is edited.
            childItem = new ShipmentReturnItemEntity
            {
                ShipmentID = shipment.ShipmentID,
                Name = "Item 1",
                SKU = string.Empty,
                Code = string.Empty,
                Quantity = 0,
                Weight = 0,
                Notes = string.Empty
            };

            childElement = new GridRow(childItem.Name) { Tag = childItem };
            ItemGrid.Rows.Add(childElement);
            // The row and the entity are added together, keeping the grid rows and ReturnItems in
            // step.
            shipment.ReturnItems.Add(childItem);

            UpdateClientWeightFromText();
            EnsureChildVisible(childItem);
            // The tracked rows are captured after the new row is selected, so the next commit
            // writes into the new item.
            selectedElements = ItemGrid.SelectedElements.Cast<GridRow>().ToList();
        }

        /// <summary>
        /// Select the item
        /// </summary>
        private void EnsureChildVisible(ShipmentReturnItemEntity childItem)
        {
            // The row is matched by Equals on its tagged entity; the cast expects every row Tag to
            // be a ShipmentReturnItemEntity, as rows created here are.
            GridRow gridRowSelected =
                ItemGrid.Rows.Cast<GridRow>().FirstOrDefault(r => Equals((ShipmentReturnItemEntity)r.Tag, childItem));

            if (gridRowSelected != null)
            {
                gridRowSelected.Selected = true;
            }
        }

        /// <summary>
        /// Commit the client weight
        /// </summary>
        private void OnCommitInputValues(object sender, EventArgs e)
        {
            CommitRowsSelection();
        }

        /// <summary>
        /// Called when one of the weight texts changes
        /// </summary>
        private void OnUpdateClientWeightFromText(object sender, EventArgs e)
        {
            UpdateClientWeightFromText();
        }

        /// <summary>
        /// Raise the changed notification
        /// </summary>
        void UpdateClientWeightFromText()
        {
            // While any BeginUpdate is open, the notification is dropped rather than deferred.
            if (updateSuppressionCount > 0)
            {
                return;
            }

            if (afterUpdateAction != null)
            {
                afterUpdateAction(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Suppress raising the changed notification
        /// </summary>
        protected void BeginUpdate()
        {
            // Calls nest; each BeginUpdate needs a matching EndUpdate, or notifications stay off.
            updateSuppressionCount++;
        }

        /// <summary>
        /// Resume raising the changed notification
        /// </summary>
        protected void EndUpdate()
        {
            updateSuppressionCount--;
        }

        /// <summary>
        /// Add a handler to be invoked when the values change.
        /// </summary>
        public void AddChangedHandler(EventHandler handler)
        {
            // Handlers combine into one multicast delegate, so each added handler runs on every
            // notification.
            afterUpdateAction += handler;
        }

        /// <summary>
        /// Remove a handler that is invoked when the values change.
        /// </summary>
        public void RemoveChangedHandler(EventHandler handler)
        {
            afterUpdateAction -= handler;
        }

        /// <summary>
        /// Remove the row from the grid
        /// </summary>
        private void RemoveRow(GridRow row)
        {
            ItemGrid.Rows.Remove(row);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns components such as FieldLengths and is disposed with the
            // control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.components = new System.ComponentModel.Container();
            this.ItemsPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.ItemGrid = new Divelements.SandGrid.SandGrid();
            this.returnItemsGridNameColumn = new Divelements.SandGrid.GridColumn();
            this.DetailsGroup = new System.Windows.Forms.GroupBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.note = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.skuLabel = new System.Windows.Forms.Label();
            this.sku = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.code = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.weight = new RenvaTia.UI.Controls.WeightInput();
            this.weightLabel = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.quantity = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.controlName = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.AddButton = new System.Windows.Forms.Button();
            this.FieldLengths = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPanel.ContentPanel)).BeginInit();
            this.ItemsPanel.ContentPanel.SuspendLayout();
            this.DetailsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FieldLengths)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemsPanel
            // 
            this.ItemsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ItemsPanel.ContentPanel
            // 
            this.ItemsPanel.ContentPanel.Controls.Add(this.ItemGrid);
            this.ItemsPanel.ContentPanel.Controls.Add(this.DetailsGroup);
            this.ItemsPanel.ContentPanel.Controls.Add(this.RemoveButton);
            this.ItemsPanel.ContentPanel.Controls.Add(this.AddButton);
            this.ItemsPanel.ExtraText = "";
            this.ItemsPanel.Location = new System.Drawing.Point(6, 4);
            this.ItemsPanel.Name = "outlookBarPanel";
            this.ItemsPanel.SectionName = "Content";
            this.ItemsPanel.SettingsKey = "Section";
            this.ItemsPanel.Size = new System.Drawing.Size(572, 418);
            this.ItemsPanel.TabIndex = 1;
            // 
            // ItemGrid
            // 
            this.ItemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.returnItemsGridNameColumn});
            this.ItemGrid.Location = new System.Drawing.Point(8, 10);
            this.ItemGrid.Name = "returnItemsGrid";
            this.ItemGrid.Renderer = windowsXPRenderer1;
            this.ItemGrid.Size = new System.Drawing.Size(486, 116);
            this.ItemGrid.TabIndex = 0;
            // 
            // returnItemsGridNameColumn
            // 
            this.returnItemsGridNameColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Fill;
            this.returnItemsGridNameColumn.HeaderText = "Name";
            this.returnItemsGridNameColumn.Width = 482;
            // 
            // DetailsGroup
            // 
            this.DetailsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailsGroup.BackColor = System.Drawing.Color.Transparent;
            this.DetailsGroup.Controls.Add(this.noteLabel);
            this.DetailsGroup.Controls.Add(this.note);
            this.DetailsGroup.Controls.Add(this.skuLabel);
            this.DetailsGroup.Controls.Add(this.sku);
            this.DetailsGroup.Controls.Add(this.codeLabel);
            this.DetailsGroup.Controls.Add(this.code);
            this.DetailsGroup.Controls.Add(this.weight);
            this.DetailsGroup.Controls.Add(this.weightLabel);
            this.DetailsGroup.Controls.Add(this.quantityLabel);
            this.DetailsGroup.Controls.Add(this.nameLabel);
            this.DetailsGroup.Controls.Add(this.quantity);
            this.DetailsGroup.Controls.Add(this.controlName);
            this.DetailsGroup.Location = new System.Drawing.Point(8, 132);
            this.DetailsGroup.Name = "returnItemGroupBox";
            this.DetailsGroup.Size = new System.Drawing.Size(551, 245);
            this.DetailsGroup.TabIndex = 3;
            this.DetailsGroup.TabStop = false;
            this.DetailsGroup.Text = "Returned Item";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(17, 161);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(39, 13);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "Notes:";
            // 
            // note
            // 
            this.note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.note.Location = new System.Drawing.Point(62, 161);
            this.note.MaxLength = 14;
            this.FieldLengths.SetMaxLengthSource(this.note, RenvaTia.Data.Utility.EntityFieldLengthSource.ReturnItemNote);
            this.note.Multiline = true;
            this.note.Name = "note";
            this.note.Size = new System.Drawing.Size(480, 75);
            this.note.TabIndex = 8;
            // 
            // skuLabel
            // 
            this.skuLabel.AutoSize = true;
            this.skuLabel.Location = new System.Drawing.Point(26, 53);
            this.skuLabel.Name = "skuLabel";
            this.skuLabel.Size = new System.Drawing.Size(30, 13);
            this.skuLabel.TabIndex = 9;
            this.skuLabel.Text = "SKU:";
            // 
            // sku
            // 
            this.sku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sku.Location = new System.Drawing.Point(62, 50);
            this.sku.MaxLength = 14;
            this.FieldLengths.SetMaxLengthSource(this.sku, RenvaTia.Data.Utility.EntityFieldLengthSource.ReturnItemSku);
            this.sku.Name = "sku";
            this.sku.Size = new System.Drawing.Size(480, 21);
            this.sku.TabIndex = 4;
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(20, 80);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(36, 13);
            this.codeLabel.TabIndex = 7;
            this.codeLabel.Text = "Code:";
            // 
            // code
            // 
            this.code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.code.Location = new System.Drawing.Point(62, 77);
            this.code.MaxLength = 14;
            this.FieldLengths.SetMaxLengthSource(this.code, RenvaTia.Data.Utility.EntityFieldLengthSource.ReturnItemCode);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(480, 21);
            this.code.TabIndex = 5;
            // 
            // weight
            // 
            this.weight.AutoSize = true;
            this.weight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.weight.BackColor = System.Drawing.Color.Transparent;
            this.weight.ConfigureTelemetryEntityCounts = null;
            this.weight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weight.Location = new System.Drawing.Point(62, 131);
            this.weight.Name = "weight";
            this.weight.RangeMax = 300D;
            this.weight.RangeMin = 0D;
            this.weight.Size = new System.Drawing.Size(269, 24);
            this.weight.TabIndex = 7;
            this.weight.Weight = 0D;
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.Location = new System.Drawing.Point(3, 107);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(53, 13);
            this.weightLabel.TabIndex = 0;
            this.weightLabel.Text = "Quantity:";
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(18, 27);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(38, 13);
            this.quantityLabel.TabIndex = 2;
            this.quantityLabel.Text = "Name:";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(11, 132);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(45, 13);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Weight:";
            // 
            // quantity
            // 
            this.quantity.Location = new System.Drawing.Point(62, 104);
            this.quantity.MaxLength = 14;
            this.FieldLengths.SetMaxLengthSource(this.quantity, RenvaTia.Data.Utility.EntityFieldLengthSource.ReturnItemQuantity);
            this.quantity.Name = "quantity";
            this.quantity.Size = new System.Drawing.Size(95, 21);
            this.quantity.TabIndex = 6;
            // 
            // controlName
            // 
            this.controlName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlName.Location = new System.Drawing.Point(62, 24);
            this.controlName.MaxLength = 300;
            this.FieldLengths.SetMaxLengthSource(this.controlName, RenvaTia.Data.Utility.EntityFieldLengthSource.ReturnItemName);
            this.controlName.Name = "controlName";
            this.controlName.Size = new System.Drawing.Size(480, 21);
            this.controlName.TabIndex = 3;
            // 
            // RemoveButton
            // 
            this.RemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveButton.Image = global::RenvaTia.Properties.Resources.delete16;
            this.RemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RemoveButton.Location = new System.Drawing.Point(500, 37);
            this.RemoveButton.Name = "returnItemsGridRemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(64, 23);
            this.RemoveButton.TabIndex = 2;
            this.RemoveButton.Text = "Remove";
            this.RemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new System.EventHandler(this.OnRemoveReturnItem);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Image = global::RenvaTia.Properties.Resources.add16;
            this.AddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddButton.Location = new System.Drawing.Point(500, 10);
            this.AddButton.Name = "returnItemsGridAddButton";
            this.AddButton.Size = new System.Drawing.Size(64, 23);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.OnAddReturnItem);
            // 
            // MultiShipmentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.ItemsPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReturnItemEditorControl";
            this.Size = new System.Drawing.Size(581, 429);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPanel.ContentPanel)).EndInit();
            this.ItemsPanel.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsPanel)).EndInit();
            this.DetailsGroup.ResumeLayout(false);
            this.DetailsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FieldLengths)).EndInit();
            this.ResumeLayout(false);

        }
        protected CollapsiblePanel ItemsPanel;
        protected System.Windows.Forms.GroupBox DetailsGroup;
        protected System.Windows.Forms.Button AddButton;
        protected System.Windows.Forms.Button RemoveButton;
        /// <summary>
        /// Each row's Tag holds its ShipmentReturnItemEntity, and the single column shows the
        /// item's Name.
        /// </summary>
        protected Divelements.SandGrid.SandGrid ItemGrid;
        protected FieldLengthProvider FieldLengths;
        private EnhancedTextBox note;
        private System.Windows.Forms.Label noteLabel;
        private EnhancedTextBox controlName;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label codeLabel;
        private EnhancedTextBox code;
        private System.Windows.Forms.Label skuLabel;
        private EnhancedTextBox sku;
        private GridColumn returnItemsGridNameColumn;
        private WeightInput weight;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label weightLabel;
        private EnhancedTextBox quantity;
        #endregion
    }
}
