/*
 * Supplies the ChannelAdvisor wizard pages in a fixed order: the profile page first, then the
 * order page. Both pages are injected once, so every call returns a new list that holds the same
 * two page objects.
 */
using RenvaTia.UI.Wizard;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Platforms.ChannelAdvisor;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Wizard page provider for ChannelAdvisor
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class ChannelAdvisorWizardPageProvider : IChannelAdvisorWizardPages
    {
        /// <summary>
        /// Shown first; this page saves the account details.
        /// </summary>
        private readonly ChannelAdvisorWizardPage2 profilePage;
        private readonly ChannelAdvisorWizardPage orderPage;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChannelAdvisorWizardPageProvider(ChannelAdvisorWizardPage2 profilePage, ChannelAdvisorWizardPage orderPage)
        {
            this.profilePage = profilePage;
            this.orderPage = orderPage;
        }

        /// <summary>
        /// Get the ChannelAdvisor wizard pages
        /// </summary>
        public List<WizardPage> GetWizardPages()
        {
            // The list order is the order in which the wizard shows the pages.
            return new List<WizardPage> { profilePage, orderPage };
        }
    }
}
