/*
 * Etsy wizard page, ordered at position 1 among the wizard pages, that hosts an EtsyWelcomeView in
 * an ElementHost bound to the Etsy wizard context. When the user steps forward, the page asks the
 * context to associate an account with the current-thread store and holds the wizard on this page
 * if that fails.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Etsy;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;

namespace RenvaTia.Stores.UI.Platforms.Etsy
{
    /// <summary>
    /// Wizard page for associating an Etsy account with the store
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.Etsy, ExternallyOwned = true)]
    [Ordering(typeof(WizardPage), 1)]
    public class EtsyWizardPage2 : StoreWizardPageBase
    {
        /// <summary>
        /// Shared by the StepNext handler and, as DataContext, by the hosted view, so bindings and
        /// the association call use the same instance.
        /// </summary>
        private readonly EtsyWizardContext viewModel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost host;
        private EtsyWelcomeView onlineUpdateAssociationControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyWizardPage2(EtsyWizardContext viewModel)
        {
            // Must be assigned before InitializeComponent, which reads it to set the view's
            // DataContext; otherwise the view would bind to null.
            this.viewModel = viewModel;
            Text = "Account";
            Title = "Account";
            InitializeComponent();
        }

        /// <summary>
        /// Associate the account with the store
        /// </summary>
        private void OnEtsyAssociationNext(object sender, WizardSteppingEventArgs e)
        {
            bool associated = viewModel.AssociateAccount(GetThisThreadStore<EtsyStoreEntity>());
            if (!associated)
            {
                // Pointing NextPage back at this page cancels the step, so the user stays here to
                // retry the association.
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Dispose of any resources being used by the page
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            host = new System.Windows.Forms.Integration.ElementHost();
            onlineUpdateAssociationControl = new EtsyWelcomeView { DataContext = viewModel };
            SuspendLayout();

            // EtsyWizardPage2
            host.Dock = DockStyle.Fill;
            host.Location = new System.Drawing.Point(0, 0);
            host.Size = new System.Drawing.Size(470, 430);
            host.Name = "Association";
            host.TabIndex = 0;
            host.Child = onlineUpdateAssociationControl;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(host);
            Name = "Association";
            Size = new System.Drawing.Size(325, 338);
            StepNext += OnEtsyAssociationNext;
            ResumeLayout(false);
        }
    }
}
