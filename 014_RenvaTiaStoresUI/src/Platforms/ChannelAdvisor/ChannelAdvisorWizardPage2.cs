/*
 * Shows a wizard page that hosts a WPF account control inside Windows Forms and binds it to a
 * ChannelAdvisor context. When the wizard steps into the page, the context loads the wizard's
 * ChannelAdvisor store. When the user steps next, the context saves back into that store, and if
 * the save fails, the wizard stays on this page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.ChannelAdvisor;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Wizard page for the ChannelAdvisor account
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class ChannelAdvisorWizardPage2 : StoreWizardPageBase
    {
        // The platform-specific context
        readonly ChannelAdvisorContext accountViewModel;

        /// <summary>
        /// Holds the page's designer components; `Dispose` releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Fills the page and carries the WPF control as its child.
        /// </summary>
        private ElementHost elementHost;
        private ChannelAdvisorXamlControl channelAdvisorAccountControl;

        /// <summary>
        /// Construction
        /// </summary>
        public ChannelAdvisorWizardPage2(ChannelAdvisorContext accountViewModel)
        {
            // The context is stored before the controls exist; it is bound once
            // `InitializeComponent` has created the WPF control.
            this.accountViewModel = accountViewModel;
            InitializeComponent();

            channelAdvisorAccountControl.DataContext = accountViewModel;
        }

        /// <summary>
        /// Page has been stepped into
        /// </summary>
        void OnSteppingInto(object sender, WizardSteppedEventArgs e)
        {
            // Loads again on every step into the page, so the fields show the store's current
            // values.
            accountViewModel.Load(Store<ChannelAdvisorStoreEntity>());
        }

        /// <summary>
        /// Stepping next from the page
        /// </summary>
        void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            // A false result means the data could not be saved, so setting `NextPage` to this page
            // keeps the user on it.
            if (!accountViewModel.Save(Store<ChannelAdvisorStoreEntity>(), false))
            {
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is created empty, so this mainly releases any components added to it
            // later.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.elementHost = new ElementHost();
            this.channelAdvisorAccountControl = new ChannelAdvisorXamlControl();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Dock = DockStyle.Fill;
            this.elementHost.Location = new Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new Size(150, 150);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "";
            this.elementHost.Child = this.channelAdvisorAccountControl;
            // 
            // ChannelAdvisorWizardPage2
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "ChannelAdvisorWizardPage2";
            this.SteppedInto += new EventHandler<WizardSteppedEventArgs>(this.OnSteppingInto);
            this.StepNext += new EventHandler<WizardSteppingEventArgs>(this.OnStepNext);
            this.ResumeLayout(false);
        }
    }
}
