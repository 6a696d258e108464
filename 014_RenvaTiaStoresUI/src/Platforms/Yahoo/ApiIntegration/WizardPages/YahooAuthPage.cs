/*
 * Wizard page that binds a Yahoo WPF view to a view model and saves the store when the wizard
 * commits. The view model is resolved on Load and given the store. On Commit it is asked to save,
 * and a non-empty message keeps the wizard on this page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Autofac;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Yahoo.ApiIntegration.WizardPages
{
    /// <summary>
    /// Represents an Yahoo wizard page
    /// </summary>
    public class YahooAuthPage : StoreWizardPageBase
    {
        /// <summary>
        /// Null until the Load handler resolves it from the application lifetime scope; the Commit
        /// handler relies on Load having run first.
        /// </summary>
        private YahooAuthViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private ElementHost elementHost1;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooAuthPage()
        {
            InitializeComponent();
            Load += OnLoad;
            Commit += OnWizardForwardDirection;
        }

        /// <summary>
        /// Logic for when the wizard loads
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            viewModel = ApplicationBootstrap.GetLifetimeScope().Resolve<Owned<YahooAuthViewModel>>().Value;

            YahooWizardPageWpf control = new YahooWizardPageWpf
            {
                DataContext = viewModel
            };

            // Replaces the null child that InitializeComponent leaves on the host.
            elementHost1.Child = control;

            YahooStoreEntity yahooStore = Store<YahooStoreEntity>();

            viewModel.LoadStore(yahooStore);
        }

        /// <summary>
        /// Logic for when the user clicks next/back/etc
        /// </summary>
        private void OnWizardForwardDirection(object sender, WizardSteppingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            YahooStoreEntity yahooStore = Store<YahooStoreEntity>();

            // Save returns an error message; null or empty means the store data passed.
            string message = viewModel.Save(yahooStore);
            if (string.IsNullOrEmpty(message))
            {
                // No error in our store data - move forward
                return;
            }

            MessageHelper.ShowError(this, message);
            // Pointing NextPage at this page keeps the wizard here, so the user can correct the
            // data after the error dialog.
            e.NextPage = this;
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
        /// Initialize the layout of the page
        /// </summary>
        private void InitializeComponent()
        {
            elementHost1 = new ElementHost();
            SuspendLayout();
            // 
            // elementHost1
            // 
            elementHost1.Dock = DockStyle.Fill;
            elementHost1.Location = new Point(0, 0);
            elementHost1.Name = "elementHost1";
            elementHost1.Size = new Size(150, 150);
            elementHost1.TabIndex = 0;
            elementHost1.Child = null;
            // 
            // YahooAuthPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost1);
            Name = "YahooAuthPage";
            ResumeLayout(false);
        }
    }
}
