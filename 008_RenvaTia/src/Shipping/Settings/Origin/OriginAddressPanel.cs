/*
 * Shows the shipping origins from ShippingOriginCache in a single-column grid and lets the user
 * add, edit and delete them through ShippingOriginEditForm. Each grid row carries its
 * ShippingOriginEntity in Tag, so the edit and delete handlers read the entity straight from the
 * selected row. After an edit or delete, the panel marks the cache stale, reloads the grid and
 * posts a SenderStateMessage on the message bus. After an add that returns OK, it reloads and
 * raises the originChanged handlers instead. selectedID carries the origin to reselect across a
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.Messaging.Messages;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.Custom.WebClientEnums;

namespace RenvaTia.Shipping.Settings.Origin
{
    /// <summary>
    /// UserControl for managing shipping origins
    /// </summary>
    public class OriginAddressPanel : UserControl
    {
        // Raised when an origin has been added
        private EventHandler originChanged;
        /// <summary>
        /// Id of the origin to reselect when LoadOrigins rebuilds the grid. It is -1 until an edit
        /// or add sets it, and when no loaded row matches it the first row is selected instead.
        /// </summary>
        long selectedID = -1;

        private System.ComponentModel.IContainer components = null;
        private SandGrid originsGrid;
        private GridColumn columnDescription;
        private Button addButton;
        private Button deleteButton;
        private Button editButton;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginAddressPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add a handler for when an origin has been added
        /// </summary>
        public void AddOriginChangedHandler(EventHandler handler)
        {
            // Handlers run only from OnAdd, after the edit dialog returns OK, with this panel as
            // the sender.
            originChanged += handler;
        }

        /// <summary>
        /// Remove a handler for when an origin has been added
        /// </summary>
        public void RemoveOriginChangedHandler(EventHandler handler)
        {
            originChanged -= handler;
        }

        /// <summary>
        /// Initialize the control
        /// </summary>
        public new void Refresh()
        {
            // Declared with new rather than override, so a call made through a Control or
            // UserControl reference runs the base repaint and does not reload the grid.
            LoadOrigins();

            // Buttons are updated after loading because LoadOrigins may select the first row,
            // which decides whether edit and delete are enabled.
            SetButtonStates();
        }

        /// <summary>
        /// Loads in the origins
        /// </summary>
        private void LoadOrigins()
        {
            // The grid is rebuilt from scratch on each load. GetOrigins returns a cloned list, and
            // it re-reads the cache first when MarkStale has flagged it.
            originsGrid.Rows.Clear();

            foreach (ShippingOriginEntity origin in ShippingOriginCache.GetOrigins())
            {
                GridRow row = new GridRow(new string[] { origin.Description });
                originsGrid.Rows.Add(row);

                // The entity travels with the row so the edit and delete handlers can read it back
                // without a lookup.
                row.Tag = origin;

                // See if its our chosen one
                if (origin.ShippingOriginID == selectedID)
                {
                    row.Selected = true;
                }
            }

            // If nothing is every selected, make the first one selected
            if (originsGrid.SelectedElements.Count == 0 && originsGrid.Rows.Count > 0)
            {
                // Keeps a row selected whenever the grid is non-empty, so edit and delete stay
                // enabled after a reload. An empty grid leaves both disabled.
                originsGrid.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Selection of the grid has changed
        /// </summary>
        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetButtonStates();
        }

        /// <summary>
        /// Edit the given origin
        /// </summary>
        void OnEdit(object sender, EventArgs e)
        {
            // Assumes a selected row, because the Edit button is disabled when there is none.
            // Remembering the id keeps this origin selected after the reload below.
            ShippingOriginEntity origin = (ShippingOriginEntity)originsGrid.SelectedElements[0].Tag;
            selectedID = origin.ShippingOriginID;

            using (ShippingOriginEditForm dlg = new ShippingOriginEditForm(origin))
            {
                dlg.ShowDialog(this);

                // The cache is marked stale and the grid reloaded whatever the dialog returned, so
                // a cancelled edit still rebuilds the grid and sends the message.
                ShippingOriginCache.MarkStale();
                LoadOrigins();

                // Changes have been made globally - let everyone know.
                MessageBus2.GetMessageStream().Send(new SenderStateMessage(null));
            }
        }

        /// <summary>
        /// A row has been double clicked
        /// </summary>
        private void OnEditRow(object sender, GridRowEventArgs e)
        {
            // Activating a row runs the same path as the Edit button and acts on the selected row.
            OnEdit(sender, new EventArgs());
        }

        /// <summary>
        /// Add a new origin.
        /// </summary>
        void OnAdd(object sender, EventArgs e)
        {
            ShippingOriginEntity origin = new ShippingOriginEntity();
            origin.CountryCode = CountryCodes.UnitedStates;
            origin.StateProvCode = "";
            origin.InitializeNullsToDefault();

            using (ShippingOriginEditForm dlg = new ShippingOriginEditForm(origin))
            {
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The id is read after the dialog returns OK, so it reflects what the edit
                    // form left on the entity. The new row is then selected if its id matches.
                    selectedID = origin.ShippingOriginID;
                    LoadOrigins();

                    if (originChanged != null)
                    {
                        originChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Delete the currently selected origin
        /// </summary>
        void OnDelete(object sender, EventArgs e)
        {
            // This is not actually a grid row, but we hide the fact that it is a ShippingOriginEntity inside the GridRow
            ShippingOriginEntity origin = (ShippingOriginEntity)((GridRow)originsGrid.SelectedElements[0]).Tag;

            string warning = string.Format("Are you sure you want to delete the shipping origin '{0}'?", origin.Description);

            // Nothing is deleted or refreshed unless the question returns OK.
            if (MessageHelper.ShowQuestion(this, warning) == DialogResult.OK)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // The delete runs on its own connection, which the using block disposes before
                    // the cache is flagged and the grid reloads.
                    adapter.DeleteEntity(origin);
                }

                ShippingOriginCache.MarkStale();
                LoadOrigins();

                // Changes have been made globally - let everyone know.
                MessageBus2.GetMessageStream().Send(new SenderStateMessage(null));
            }
        }

        /// <summary>
        /// Make sure to dispose of any managed components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Update button states
        /// </summary>
        private void SetButtonStates()
        {
            // AllowMultipleSelection is false on the grid, so this count is zero or one.
            bool selected = originsGrid.SelectedElements.Count > 0;

            deleteButton.Enabled = selected;
            editButton.Enabled = selected;
        }

        /// <summary>
        /// Build the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.originsGrid = new SandGrid();
            this.columnDescription = new GridColumn();
            this.addButton = new Button();
            this.deleteButton = new Button();
            this.editButton = new Button();
            this.SuspendLayout();
            // 
            // originsGrid
            // 
            this.originsGrid.AllowMultipleSelection = false;
            this.originsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.originsGrid.Columns.AddRange(new GridColumn[] { this.columnDescription });
            this.originsGrid.CommitOnLoseFocus = true;
            this.originsGrid.ImageTextSeparation = 1;
            this.originsGrid.Location = new System.Drawing.Point(0, 0);
            this.originsGrid.Name = "";
            this.originsGrid.Renderer = windowsXPRenderer;
            this.originsGrid.RowDragBehavior = RowDragBehavior.None;
            this.originsGrid.Size = new System.Drawing.Size(305, 154);
            this.originsGrid.TabIndex = 0;
            this.originsGrid.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            this.originsGrid.SelectionChanged += new SelectionChangedEventHandler(this.OnSelectionChanged);
            this.originsGrid.RowActivated += new GridRowEventHandler(this.OnEditRow);
            // 
            // columnDescription
            // 
            this.columnDescription.AllowReorder = false;
            this.columnDescription.AutoSize = ColumnAutoSizeMode.Spring;
            this.columnDescription.Clickable = false;
            this.columnDescription.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnDescription.HeaderText = "";
            this.columnDescription.MinimumWidth = 50;
            this.columnDescription.Width = 301;
            // 
            // addButton
            // 
            this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addButton.Image = Resources.add16;
            this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addButton.Location = new System.Drawing.Point(311, 29);
            this.addButton.Name = "";
            this.addButton.Size = new System.Drawing.Size(94, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new EventHandler(this.OnAdd);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteButton.Image = Resources.delete16;
            this.deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteButton.Location = new System.Drawing.Point(311, 58);
            this.deleteButton.Name = "";
            this.deleteButton.Size = new System.Drawing.Size(94, 23);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.OnDelete);
            // 
            // editButton
            // 
            this.editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editButton.Image = Resources.edit16;
            this.editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editButton.Location = new System.Drawing.Point(311, -1);
            this.editButton.Name = "";
            this.editButton.Size = new System.Drawing.Size(94, 23);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new EventHandler(this.OnEdit);
            // 
            // OriginAddressPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.originsGrid);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.editButton);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "";
            this.Size = new System.Drawing.Size(404, 154);
            this.ResumeLayout(false);
        }
    }

}
