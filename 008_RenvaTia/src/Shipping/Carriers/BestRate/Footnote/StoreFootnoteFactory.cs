using System;
using System.ComponentModel;
using IContainer = System.ComponentModel.IContainer;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Used to generate "Store" footnotes, meaning the footnote links to the store page
    /// </summary>
    public class CarrierFootnote : FootnoteFactory
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierFootnote(ShipmentTypeCode shipmentTypeCode)
        {
            ShipmentTypeCode = shipmentTypeCode;
        }

        /// <summary>
        /// The shipment type this footnote belongs to
        /// </summary>
        public ShipmentTypeCode ShipmentTypeCode { get; private set; }

        /// <summary>
        /// This footnote is allowed for best rate
        /// </summary>
        public bool AllowedForBestRate
        {
            get { return true; }
        }

        /// <summary>
        /// Create the display control for the footnote
        /// </summary>
        public RatingEditorBase Create(RateContext rateContext)
        {
            return new ManageStoresNotice(rateContext);
        }

        /// <summary>
        /// Create the footnote object itself, associated with the given shipment
        /// </summary>
        public object CreateFootnote(ICarrierShipmentAdapter shipmentAdapter)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                IFootnoteShipmentSource footnote = lifetimeScope.Resolve<IFootnoteShipmentSource>();
                footnote.ShipmentAdapter = shipmentAdapter;

                return footnote;
            }
        }
    }

    /// <summary>
    /// Display control for Store Footnotes - the link is only visible to users
    /// that are permitted to manage stores
    /// </summary>
    public class ManageStoresNotice : RatingEditorBase
    {
        private readonly RateContext rateContext;
        private IContainer components;
        private PictureBox footnoteImage;
        private LinkLabel linkLabel;
        private Label footnoteText;

        /// <summary>
        /// Constructor
        /// </summary>
        public ManageStoresNotice(RateContext rateContext)
        {
            this.rateContext = rateContext;
            InitializeComponent();

            linkLabel.Visible = (UserSession2.Security?.IsPermitted(PermissionType.ManageStores) ?? false);
        }

        /// <summary>
        /// Occurs when the user wants to add a store reference
        /// </summary>
        private void OnFootnoteClick(object sender, EventArgs e)
        {
            // Initialize the store editor
            using (StoreEditorForm storeEditorForm = new StoreEditorForm(rateContext.CreateFootnoteRelatedStore.Invoke()))
            {
                if (storeEditorForm.ShowDialog() == DialogResult.OK)
                {
                    // The stores changed.
                    StoreLookup.CheckForChanges();

                    // Re-apply the footnote to update any missing rate info required fields, if any
                    rateContext.ApplyFootnote.Invoke();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.footnoteText = new System.Windows.Forms.Label();
            this.footnoteImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.footnoteImage)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(245, 7);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(86, 13);
            this.linkLabel.TabIndex = 4;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "Add a store reference";
            this.linkLabel.Click += new System.EventHandler(this.OnFootnoteClick);
            // 
            // footnoteText
            // 
            this.footnoteText.AutoSize = true;
            this.footnoteText.Location = new System.Drawing.Point(25, 7);
            this.footnoteText.Name = "footnoteText";
            this.footnoteText.Size = new System.Drawing.Size(219, 13);
            this.footnoteText.TabIndex = 3;
            this.footnoteText.Text = "Use this to get rates for pending online orders.";
            // 
            // footnoteImage
            // 
            this.footnoteImage.Image = global::RenvaTia.Properties.Resources.flag_red;
            this.footnoteImage.Location = new System.Drawing.Point(4, 5);
            this.footnoteImage.Name = "footnoteImage";
            this.footnoteImage.Size = new System.Drawing.Size(16, 16);
            this.footnoteImage.TabIndex = 5;
            this.footnoteImage.TabStop = false;
            // 
            // StoreFootnoteDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.footnoteImage);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.footnoteText);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StoreFootnoteDisplay";
            this.Size = new System.Drawing.Size(396, 28);
            ((System.ComponentModel.ISupportInitialize)(this.footnoteImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
