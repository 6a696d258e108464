using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Walmart;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.ComponentRegistration.Ordering;

namespace RenvaTia.Stores.UI.Platforms.Walmart.WizardPages
{
    /// <summary>
    /// Wizard that hosts the user control for walmart authorization
    /// </summary>
    [Ordering(typeof(WizardPage), int.MaxValue)]
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.Walmart, ExternallyOwned = true)]
    public class WalmartWizardPageHost : StoreWizardPageBase
    {
        private readonly WalmartAuthorizationPage viewModel;
        private readonly IMessageHelper messageHelper;
        private IContainer components = null;
        private ElementHost elementHost;
        private WalmartWizardPageView walmartAuthorizationUserControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartWizardPageHost(WalmartAuthorizationPage viewModel, IMessageHelper messageHelper)
        {
            this.viewModel = viewModel;
            this.messageHelper = messageHelper;

            InitializeComponent();

            // using XAML to host this so that we can format with WPF content
            walmartAuthorizationUserControl.DataContext = viewModel;

            // Advance the wizard once the tokens have been created
            viewModel.TokenCreated += OnTokenCreated;
        }

        /// <summary>
        /// Step Completing
        /// </summary>
        private void OnStepCompleting(object sender, WizardSteppingEventArgs e)
        {
            bool succeeded = false;

            try
            {
                viewModel.ApplyTokensToStore(Store<WalmartStoreEntity>());
                succeeded = true;
            }
            catch (WalmartException ex)
            {
                messageHelper.ShowError(this, ex.Message);
            }

            if (!succeeded)
            {
                e.NextPage = this;
            }

            return;
        }

        /// <summary>
        /// Step Next
        /// </summary>        
        private void OnStepNext(object sender, WizardSteppedEventArgs e)
        {
            viewModel.LoadStore(Store<WalmartStoreEntity>());
            Wizard.EnableNext(viewModel.CanAdvanceManually);
        }

        /// <summary>
        /// Handle the creation of the tokens. Essentially when the async event that causes advancement happens, advance the wizard.
        /// </summary>
        private void OnTokenCreated(object sender, EventArgs e)
        {
            BeginInvoke(new Action(OnAutoAdvance));
        }

        /// <summary>
        /// stop from going to next step until we are able to get a code from the Walmart store URL request originally loaded
        /// </summary>
        private void OnAutoAdvance()
        {
            try
            {
                if (viewModel.IsReadyToAdvance)
                {
                    Wizard?.PerformNext();
                }
            }
            catch (Exception ex)
            {
                messageHelper.ShowError(this, "There was an error advancing the wizard." + ex.Message);
            }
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

        /// <summary>
        /// Builds the layout of the page
        /// </summary>
        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            walmartAuthorizationUserControl = new WalmartWizardPageView();
            SuspendLayout();
            // 
            // elementHost
            // 
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new Point(0, 0);
            elementHost.Name = "elementHost";
            elementHost.Size = new Size(150, 150);
            elementHost.TabIndex = 0;
            elementHost.Text = "elementHost";
            elementHost.Child = walmartAuthorizationUserControl;
            // 
            // WalmartWizardPageHost
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Name = "WalmartWizardPageHost";
            StepNext += OnStepCompleting;
            SteppingInto += OnStepNext;
            ResumeLayout(false);
        }
    }
}
