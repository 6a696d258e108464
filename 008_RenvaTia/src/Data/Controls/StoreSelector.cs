using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.Threading;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// User control for displaying a shipping address in RenvaTia
    /// </summary>
    public class StoreSelector : UserControl
    {
        private System.ComponentModel.IContainer components;
        private AddressEditor shippingAddress;
        private Label labelStore;
        private Panel address;
        private LinkLabel lnkChange;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSelector()
        {
            InitializeComponent();

            Load += OnLoad;
        }

        /// <summary>
        /// Loaded
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            if (DesignMode || Process.GetCurrentProcess().ProcessName == "sqlservr")
            {
                return;
            }

            List<StoreEntity> storesWithAddress = StoreLookup.GetDownloadedAddressStores();

            // If there's only one shipping address we'll just display it and hide the additional controls
            if (storesWithAddress.Count == 1)
            {
                SetAddressFromStore(storesWithAddress.First());
                address.Visible = false;
                Height -= shippingAddress.Top;
                shippingAddress.Location = new Point(0, 0);
            }

            lnkChange.TabStop = false;
        }

        /// <summary>
        /// The style to display for the shipping address
        /// </summary>
        public ValidationFlags Selection
        {
            get
            {
                return shippingAddress.AvailableFields;
            }
            set
            {
                shippingAddress.AvailableFields = value;
            }
        }

        /// <summary>
        /// The number of lines displayed in the address
        /// </summary>
        public int Depth
        {
            get
            {
                return shippingAddress.MaxStreetLines;
            }
            set
            {
                shippingAddress.MaxStreetLines = value;
            }
        }

        /// <summary>
        /// The label to show above the shipping address
        /// </summary>
        public ValidationFlags DefaultSelection
        {
            get
            {
                return shippingAddress.RequiredFields;
            }
            set
            {
                shippingAddress.RequiredFields = value;
            }
        }

        /// <summary>
        /// Indicates whether the control has a shipping address to display
        /// </summary>
        public bool HasSelection()
        {
            return shippingAddress.HasAddress;
        }

        /// <summary>
        /// Set the address to display
        /// </summary>
        public void ApplyFilter(AddressEntity person)
        {
            shippingAddress.LoadEntity(person);
        }

        /// <summary>
        /// Set the addres to display
        /// </summary>
        public void ClearFilter(AddressEntity person)
        {
            shippingAddress.SaveToEntity(person);
        }

        /// <summary>
        /// Displays the context menu when the change stores link is clicked
        /// </summary>
        void OnLinkLabelClick(object sender, EventArgs e)
        {
            GetStoreMenu().Show(lnkChange, new Point(0, ((Control) sender).Height));
        }

        /// <summary>
        /// Builds the list of menu items for the change store link
        /// </summary>
        ContextMenu GetStoreMenu()
        {
            ContextMenu contextMenu = new ContextMenu();

            contextMenu.MenuItems.AddRange(StoreLookup.GetDownloadedAddressStores().Select(s => GetStoreMenuItem(s)).ToArray());
            return contextMenu;
        }

        /// <summary>
        /// Gets the menu item for the change store link
        /// </summary>
        MenuItem GetStoreMenuItem(StoreEntity store)
        {
            return new MenuItem(store.StoreName, (a, b) => SetAddressFromStore(store));
        }

        /// <summary>
        /// Sets the address from store.
        /// </summary>
        void SetAddressFromStore(StoreEntity store)
        {
            string session = shippingAddress.FullName;

            AddressEntity personAdapter = new AddressEntity();
            AddressEntity.CopyTrimmedFields(new AddressEntity(store, string.Empty), personAdapter);

            ApplyFilter(personAdapter);

            shippingAddress.FullName = session;
            shippingAddress.SaveToEntity();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStore = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.Panel();
            this.lnkChange = new System.Windows.Forms.LinkLabel();
            this.shippingAddress = new RenvaTia.Data.Controls.AddressEditor();
            this.address.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStore
            // 
            this.labelStore.AutoSize = true;
            this.labelStore.BackColor = System.Drawing.Color.Transparent;
            this.labelStore.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStore.Location = new System.Drawing.Point(2, 1);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(98, 13);
            this.labelStore.TabIndex = 1;
            this.labelStore.Text = "";
            // 
            // address
            // 
            this.address.Controls.Add(this.lnkChange);
            this.address.Controls.Add(this.labelStore);
            this.address.Location = new System.Drawing.Point(0, 4);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(345, 17);
            this.address.TabIndex = 2;
            // 
            // lnkChange
            // 
            this.lnkChange.AutoSize = true;
            this.lnkChange.BackColor = System.Drawing.Color.Transparent;
            this.lnkChange.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkChange.Location = new System.Drawing.Point(97, 1);
            this.lnkChange.Name = "lnkChange";
            this.lnkChange.Size = new System.Drawing.Size(32, 13);
            this.lnkChange.TabIndex = 2;
            this.lnkChange.Text = "";
            this.lnkChange.Click += new System.EventHandler(this.OnLinkLabelClick);
            // 
            // shippingAddress
            // 
            this.shippingAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shippingAddress.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shippingAddress.FullName = "";
            this.shippingAddress.Location = new System.Drawing.Point(0, 22);
            this.shippingAddress.Name = "shippingAddress";
            this.shippingAddress.Size = new System.Drawing.Size(346, 385);
            this.shippingAddress.TabIndex = 0;
            // 
            // StoreSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.address);
            this.Controls.Add(this.shippingAddress);
            this.Name = "StoreSelector";
            this.Size = new System.Drawing.Size(346, 409);
            this.address.ResumeLayout(false);
            this.address.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
