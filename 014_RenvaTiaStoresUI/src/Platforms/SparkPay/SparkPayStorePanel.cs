using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms.Integration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.UI.Platforms.SparkPay.WizardPages;

namespace RenvaTia.Stores.UI.Platforms.SparkPay
{
    /// <summary>
    /// Control for creating or editing a SparkPay store
    /// </summary>
    [SuppressMessage("SonarQube", "S110: Inheritance tree of classes should not be too deep",
        Justification = "The classes are part of C# forms; can't rearrange them.")]
    public class SparkPayStorePanel : StoreManagementControl
    {
        private readonly SparkPayWizardViewModel viewModel;
        private IContainer components;
        private ElementHost host;
        private SparkPayWpfView control;

        /// <summary>
        /// Constructor
        /// </summary>
        public SparkPayStorePanel(SparkPayWizardViewModel viewModel)
            : base()
        {
            InitializeComponent();

            this.viewModel = viewModel;
            control.DataContext = viewModel;
        }

        /// <summary>
        /// Load the given store
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            if (!(store is SparkPayStoreEntity sparkpayStore))
            {
                throw new ArgumentException("Invalid store instance type");
            }

            viewModel.LoadStore(sparkpayStore);
        }

        /// <summary>
        /// Save the wizard state to the given store
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity store)
        {
            if (!(store is SparkPayStoreEntity sparkpayStore))
            {
                throw new ArgumentException("Invalid store instance type");
            }

            return viewModel.SaveToEntity(sparkpayStore);
        }

        /// <summary>
        /// Has any of the SparkPay store information been modified
        /// </summary>
        protected virtual bool HasChangedApiFields(SparkPayStoreEntity sparkpayStore)
        {
            return sparkpayStore.Fields[40].IsChanged ||
                   sparkpayStore.Fields[41].IsChanged;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            host = new ElementHost();
            control = new SparkPayWpfView();
            SuspendLayout();

            host.Dock = System.Windows.Forms.DockStyle.Fill;
            host.Location = new System.Drawing.Point(0, 0);
            host.Name = "SparkPayWizardPage";
            host.Size = new System.Drawing.Size(487, 100);
            host.TabIndex = 0;
            host.Text = "elementHost1";
            host.Child = control;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(host);
            Name = "SparkPayWizardPage";
            Size = new System.Drawing.Size(487, 100);
            ResumeLayout(false);
        }
    }
}
