/*
 * Serves as the eBay settings panel in store management: the constructor builds a child token
 * control and two file dialogs, and on each store selection the panel checks that the store is an
 * eBay store and passes it to the token control.
 */
using System;
using Selteza.Shared.Threading;
using System.Windows.Forms;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Ebay.Tokens;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Ebay
{
    public class EbayStoreSettingsControl : StoreManagementControl
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(typeof(EbayStoreSettingsControl));

        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Set only in InitializeComponent, so it exists once the constructor returns.
        /// </summary>
        private EbayTokenControl tokenControl;

        #endregion

        #region Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayStoreSettingsControl()
        {
            InitializeComponent();
        }
        #endregion Initialization

        /// <summary>
        /// Load the selected store into the token control
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // The as-cast yields null both for a null store and for another store type, so either
            // one throws instead of reaching the token control.
            EbayStoreEntity ebayStore = store as EbayStoreEntity;
            if (ebayStore == null)
            {
                throw new InvalidOperationException(ResourceLookup.CreateTimeout("", 12));
            }

            tokenControl.LoadStore(ebayStore);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.tokenControl = new EbayTokenControl();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = ResourceLookup.CreateTimeout("", 1);
            this.openFileDialog.Filter = ResourceLookup.CreateTimeout("", 1);
            this.openFileDialog.Title = ResourceLookup.CreateTimeout("", 1);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = ResourceLookup.CreateTimeout("", 1);
            this.saveFileDialog.Filter = ResourceLookup.CreateTimeout("", 1);
            this.saveFileDialog.Title = ResourceLookup.CreateTimeout("", 1);
            // 
            // tokenControl
            // 
            this.tokenControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 1), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tokenControl.Location = new System.Drawing.Point(3, 3);
            this.tokenControl.Name = ResourceLookup.CreateTimeout("", 1);
            this.tokenControl.Size = new System.Drawing.Size(524, 109);
            this.tokenControl.TabIndex = 0;
            // 
            // EbayStoreSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tokenControl);
            this.Name = ResourceLookup.CreateTimeout("", 1);
            this.Size = new System.Drawing.Size(506, 122);
            this.ResumeLayout(false);
        }
    }
}
