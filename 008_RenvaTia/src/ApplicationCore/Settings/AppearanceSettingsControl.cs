/*
 * Fills the page's controls from the logged-on user's settings and the AppearanceSettings2 values
 * when the control loads, and copies them back and saves the settings entity when OnInitialize is
 * called. The constructor binds three combo boxes to enums and resolves two services, which both
 * the load and the save paths then use. Both paths check IsLoggedOn the same way: without a user,
 * load replaces every control with a single bold label and the save path does nothing.
 */
using System;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Grid;
using RenvaTia.UI.Controls;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Settings panel for changing general appearance settings
    /// </summary>
    public partial class AppearanceSettingsControl : SettingsPage
    {
        readonly UserSession userSession;
        readonly UserConditionalNotifications userConditionalNotifications;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceSettingsControl(ILifetimeScope lifetimeScope)
        {
            InitializeComponent();

            // These boxes are bound here, before the Load handler runs, because that handler
            // assigns SelectedValue on these same three boxes.
            EnumDescriptions.BindComboBox<FilterGridSortType>(filterInitialSortSelector);
            EnumDescriptions.BindComboBox<WorkspaceMode>(orderDoubleClickAction);
            EnumDescriptions.BindComboBox<WeightUnit>(weight);

            // Both services are resolved once from the Autofac scope and kept for the load and
            // save handlers.
            userSession = lifetimeScope.Resolve<UserSession>();
            userConditionalNotifications = lifetimeScope.Resolve<UserConditionalNotifications>();
        }

        /// <summary>
        /// Populate the panel
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            if (userSession.IsLoggedOn())
            {
                UserSettingsEntity settings = userSession.User.Settings;

                // The theme's numeric value is used directly as the list index, and the save path
                // casts the index back, so the selector's item order must match AppearanceTheme's
                // numbering: index 2 stands for theme value 2.
                appLookSelector.SelectedIndex = (int) AppearanceSettings2.SelectedScheme;
                darkColorCheck.Checked = AppearanceSettings2.IsDarkColor;
                minimizeRibbon.Checked = settings.MinimizeRibbon;
                showQAToolbarBelowRibbon.Checked = settings.ShowQAToolbarBelowRibbon;

                // Each change of Checked raises CheckedChanged, which enables filterSelector only
                // when staticFilter ends up checked.
                lastActiveFilter.Checked = settings.FilterInitialUseLastActive;
                staticFilter.Checked = !settings.FilterInitialUseLastActive;
                filterSelector.SetFilterTargets(new[] { FilterTarget.Orders, FilterTarget.Customers });

                // Set the specified initial filter
                FilterNodeEntity selectedNode = FilterLayoutContext.Current.GetNode(settings.FilterInitialSpecified);
                // A node that is missing or is a saved search is replaced by the node of the
                // top-level Orders layout.
                if (selectedNode == null || selectedNode.Filter.IsSavedSearch)
                {
                    selectedNode = FilterLayoutContext.Current.FindTopLevelLayout(FilterTarget.Orders).FilterNode;
                }
                this.filterSelector.SelectedFilterNode = selectedNode;

                // The settings hold plain integers, and the cast turns each one into the enum type
                // the box was bound to.
                this.filterInitialSortSelector.SelectedValue = (FilterGridSortType) settings.FilterInitialSortType;
                this.weight.SelectedValue = (WeightUnit) settings.ShippingWeightFormat;
                this.orderDoubleClickAction.SelectedValue = (WorkspaceMode) settings.OrderDoubleClick;
                // The box shows the inverse of suppression, so checked means the appearance hints
                // still appear.
                this.conditionalNotificationCheck.Checked = !userConditionalNotifications.IsNotificationSuppressed(UserConditionalNotificationType.AppearanceHints);
            }
            else
            {
                // It's not logged on
                Controls.Clear();

                Label label = new Label();
                label.Text = "";
                // Every designer control was just cleared, so the label borrows the header's old
                // position.
                label.Location = messageMirror.Location;
                label.AutoSize = true;
                label.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                Controls.Add(label);
            }
        }

        /// <summary>
        /// Save the panel
        /// </summary>
        public override void OnInitialize()
        {
            if (userSession.IsLoggedOn())
            {
                UserSettingsEntity settings = userSession.User.Settings;

                AppearanceSettings2.SelectedScheme = (AppearanceTheme) appLookSelector.SelectedIndex;
                AppearanceSettings2.IsDarkColor = darkColorCheck.Checked;
                settings.MinimizeRibbon = minimizeRibbon.Checked;
                settings.ShowQAToolbarBelowRibbon = showQAToolbarBelowRibbon.Checked;
                settings.FilterInitialUseLastActive = lastActiveFilter.Checked;
                settings.FilterInitialSortType = (int) filterInitialSortSelector.SelectedValue;
                // The specified filter is stored even when the last-active option is chosen, so it
                // is still there if the user switches back.
                settings.FilterInitialSpecified = filterSelector.SelectedFilterNode.FilterNodeID;
                settings.ShippingWeightFormat = (int) weight.SelectedValue;
                settings.OrderDoubleClick = (int) orderDoubleClickAction.SelectedValue;

                // This mirrors the inversion in the load path: checked resets the hint, and
                // unchecked suppresses it.
                if (conditionalNotificationCheck.Checked)
                {
                    userConditionalNotifications.ResetNotification(UserConditionalNotificationType.AppearanceHints);
                }
                else
                {
                    userConditionalNotifications.SuppressNotification(UserConditionalNotificationType.AppearanceHints);
                }

                // Only the user settings entity goes through this connection; the
                // AppearanceSettings2 values were assigned directly above.
                using (DataConnection2 sqlAdapter = new DataConnection2())
                {
                    sqlAdapter.SaveEntity(settings);
                }
            }
        }

        /// <summary>
        /// When the initial filter radio selection changes, enable the selection box only for the specified filter option
        /// </summary>
        void OnChangeFilterSelectionInitial(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and it reads staticFilter rather than sender,
            // so whichever button's event fires, the result is the same.
            filterSelector.Enabled = staticFilter.Checked;
        }
    }
}
