/*
 * Hosts a WPF authorization control inside a WinForms store management page and forwards store
 * events to the injected view model. Selecting a store resets the view model for it. The
 * availability check asks the view model to write credentials into the store, and turns a
 * WalmartException into an error dialog and a false result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Walmart;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// Walmart store setup control hosting the authorization view
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Walmart)]
    public class WalmartAuthPage : StoreManagementControl
    {
        private readonly IWalmartOAuthPageViewModel viewModel;
        private readonly IMessageHelper messageHelper;
        private IContainer components;
        /// <summary>
        /// Fills the whole page and carries the WPF control as its child; both are created in
        /// InitializeComponent.
        /// </summary>
        private ElementHost elementHost1;
        private WalmartOAuthControl walmartOAuthControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartAuthPage(IWalmartOAuthPageViewModel viewModel, IMessageHelper messageHelper)
        {
            this.viewModel = viewModel;
            this.messageHelper = messageHelper;

            InitializeComponent();

            // Must come after InitializeComponent, which creates the control; the DataContext lets
            // the view's bindings and commands reach the view model.
            walmartOAuthControl.DataContext = viewModel;
        }

        /// <summary>
        /// Load the given store into the UI
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // The cast yields null for a store that is not a Walmart store, and that null becomes
            // the view model's current store.
            viewModel.ResetForStore(store as WalmartStoreEntity);
        }

        /// <summary>
        /// Save the control to the given store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            // Stays false when the save throws a WalmartException, so the store is reported
            // unavailable once the error has been shown.
            bool isSaved = false;

            try
            {
                isSaved = viewModel.SaveStoreCredentials(store as WalmartStoreEntity);
            }
            catch (WalmartException ex)
            {
                messageHelper.ShowError(this, ex.Message);
            }
            
            return isSaved;
        }

        /// <summary>
        /// Clean up any resources held
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the layout of the control
        /// </summary>
        private void InitializeComponent()
        {
            elementHost1 = new ElementHost();
            walmartOAuthControl = new WalmartOAuthControl();
            SuspendLayout();
            // 
            // elementHost1
            // 
            elementHost1.Dock = DockStyle.Fill;
            elementHost1.Location = new Point(0, 0);
            elementHost1.Name = "elementHost1";
            elementHost1.Size = new Size(150, 150);
            elementHost1.TabIndex = 0;
            elementHost1.Text = "elementHost1";
            elementHost1.Child = walmartOAuthControl;
            // 
            // WalmartAuthPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost1);
            Name = "WalmartAuthPage";
            ResumeLayout(false);
        }
    }
}
