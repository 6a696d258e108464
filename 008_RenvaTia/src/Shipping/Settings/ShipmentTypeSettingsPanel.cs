using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The settings of one shipment type in the shipping settings window: a tab per page, the type's settings control on the first
    /// </summary>
    public class ShipmentTypeSettingsPanel : UserControl
    {
        /// <summary>
        /// The pages of the panel
        /// </summary>
        public enum Page
        {
            Settings,
            Printing,
            Actions
        }

        readonly ShipmentType2 shipmentType;
        readonly ILifetimeScope lifetimeScope;
        readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        ShipmentSettingsControl settingsControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeSettingsPanel(ShipmentType2 shipmentType, ILifetimeScope lifetimeScope)
        {
            this.shipmentType = shipmentType;
            this.lifetimeScope = lifetimeScope;
            Controls.Add(tabControl);
        }

        /// <summary>
        /// Create the pages for the shipment type
        /// </summary>
        public void Initialize()
        {
            settingsControl = shipmentType.GetSettingsControl(lifetimeScope);
            settingsControl.Dock = DockStyle.Fill;

            foreach (Page page in Enum.GetValues(typeof(Page)))
            {
                if (!shipmentType.ShowsSettingsPage(page))
                {
                    continue;
                }

                TabPage tabPage = new TabPage(page.ToString()) { Tag = page };
                if (page == Page.Settings)
                {
                    tabPage.Controls.Add(settingsControl);
                }

                tabControl.TabPages.Add(tabPage);
            }
        }

        /// <summary>
        /// The page being shown
        /// </summary>
        public Page CurrentPage
        {
            get => (Page) (tabControl.SelectedTab?.Tag ?? Page.Settings);
            set => tabControl.SelectedTab = tabControl.TabPages.Cast<TabPage>().FirstOrDefault(t => (Page) t.Tag == value);
        }

        /// <summary>
        /// The settings have been loaded; let the settings control show them
        /// </summary>
        public void LoadSettings() => settingsControl?.OnSettingsLoaded();

        /// <summary>
        /// Save the type's settings into the given settings
        /// </summary>
        public void SaveSettings(ShippingSettingsEntity settings, ShipmentSettingsContext settingsContext, IExcludedPackageTypeService packageTypesManager) =>
            settingsControl?.SaveSettings(settings, settingsContext, packageTypesManager);

        /// <summary>
        /// The panel edits no ship rules, so none of its rule filters are disabled or changed
        /// </summary>
        public bool AreAnyShipRuleFiltersDisabled => false;

        /// <summary>
        /// The panel edits no ship rules
        /// </summary>
        public bool AreAnyShipRuleFiltersChanged => false;

        /// <summary>
        /// The panel edits no print rules
        /// </summary>
        public bool AreAnyPrintRuleFiltersDisabled => false;

        /// <summary>
        /// The panel edits no print rules
        /// </summary>
        public bool AreAnyPrintRuleFiltersChanged => false;

        /// <summary>
        /// The errors of the panel's rule filters: none, as it edits none
        /// </summary>
        public List<string> GetFilterValidationErrors => new List<string>();
    }
}
