using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Jet;
using RenvaTia.UI.Wizard;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace RenvaTia.Stores.UI.Platforms.Jet
{
    /// <summary>
    /// Wizard page for connecting to Jet's API
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.Jet, ExternallyOwned = true)]
    [Ordering(typeof(WizardPage), int.MaxValue)]
    public class JetWizardPage : StoreWizardPageBase
    {
        // The JET Api fields component model
        readonly JetStoreOperations apiFields;
        private IContainer components;
        private ElementHost elementHost;
        private JetSettingsControl wpfPage;

        /// <summary>
        /// Initializes a new instance of the <see cref="JetWizardPage"/> class.
        /// </summary>
        public JetWizardPage(JetStoreOperations apiFields)
        {
            this.apiFields = apiFields;
            
            InitializeComponent();

            wpfPage.DataContext = apiFields;
        }

        /// <summary>
        /// Called when the page has been stepped into
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardSteppedEventArgs e)
        {
            apiFields.SetContextFields(GetStore<JetStoreEntity>());
        }

        /// <summary>
        /// Called when stepping next from the page
        /// </summary>
        private void OnSteppingNextFromPage(object sender, WizardSteppingEventArgs e)
        {
            if (!apiFields.SaveToEntity(GetStore<JetStoreEntity>()))
            {
                e.NextPage = this;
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            wpfPage = new JetSettingsControl();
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
            elementHost.Child = wpfPage;
            // 
            // JetWizardPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Name = "JetWizardPage";
            SteppedInto += OnSteppingIntoPage;
            StepNext += OnSteppingNextFromPage;
            ResumeLayout(false);
        }
    }
}
