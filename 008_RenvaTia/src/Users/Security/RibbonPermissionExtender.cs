/*
 * Lets ribbon widgets carry a list of required permissions as a designer-extended property, and
 * shows or hides them for the current user. SetPermission and RegisterCondition fill two
 * widget-keyed dictionaries. ApplyPermissions walks those dictionaries, checks each widget against
 * UserSession2.Security, and then collapses parent widgets, toolbar shortcuts and tabs that end up
 * with nothing visible. Ribbon must be set before ApplyPermissions is called. Selection is also
 * read whenever an entity-level permission or a partially granted store-level permission is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Divelements.SandRibbon;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model;
using RenvaTia.Filters;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Helper to assist with determining permissions for widgets, such as those on ribbon bars.
    /// </summary>
    [ProvideProperty("Permission", typeof(WidgetBase))]
    public class RibbonPermissionExtender : Component, IExtenderProvider
    {
        Ribbon ribbon;
        ApplicationSession selection;
        IContainer components;
        ILog log = LogManager.GetLogger(typeof(RibbonPermissionExtender));
        /// <summary>
        /// Required permissions per widget, all of which must pass. Widgets with no entry count as
        /// AlwaysGrant, and ApplyPermissions never touches them.
        /// </summary>
        Dictionary<WidgetBase, List<PermissionType>> permissions = new Dictionary<WidgetBase, List<PermissionType>>();
        /// <summary>
        /// Holds at most one condition per widget, because RegisterCondition uses Dictionary.Add.
        /// </summary>
        Dictionary<WidgetBase, Func<bool>> conditions = new Dictionary<WidgetBase, Func<bool>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public RibbonPermissionExtender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RibbonPermissionExtender(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Only ribbon widgets can be extended
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanExtend(object extendee)
        {
            return extendee is WidgetBase;
        }

        /// <summary>
        /// Get the permissions required for the given widget
        /// </summary>
        [DefaultValue(PermissionType.AlwaysGrant)]
        [Category("RenvaTia")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<PermissionType> GetPermission(WidgetBase widget)
        {
            List<PermissionType> widgetPermissions;
            if (!permissions.TryGetValue(widget, out widgetPermissions))
            {
                // A new list is built on each call, so changes to it are not stored back.
                return new List<PermissionType> { PermissionType.AlwaysGrant };
            }

            return widgetPermissions;
        }

        /// <summary>
        /// Add a permission required for the given widget
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetPermission(WidgetBase widget, PermissionType permission)
        {
            // AlwaysGrant clears every permission already set on the widget instead of being added
            // to the list.
            if (permission == PermissionType.AlwaysGrant)
            {
                permissions.Remove(widget);
                return;
            }

            if (!permissions.ContainsKey(widget))
            {
                permissions[widget] = new List<PermissionType>();
            }

            // Repeated values are ignored, and distinct ones accumulate: setting A and then B
            // makes the widget require both.
            if (!permissions[widget].Contains(permission))
            {
                permissions[widget].Add(permission);
            }
        }

        /// <summary>
        /// The ribbon whose widgets are governed
        /// </summary>
        public Ribbon Ribbon
        {
            get { return ribbon; }
            set { ribbon = value; }
        }

        /// <summary>
        /// The session that provides the current selection
        /// </summary>
        public ApplicationSession Selection
        {
            get { return selection; }
            set { selection = value; }
        }

        /// <summary>
        /// Register an additional condition that must be met for the widget to be visible
        /// </summary>
        public void RegisterCondition(WidgetBase widget, Func<bool> condition)
        {
            if (!permissions.ContainsKey(widget))
            {
                throw new InvalidOperationException("A permission must be set on the widget before a condition can be registered.");
            }

            // A second registration for the same widget throws ArgumentException.
            conditions.Add(widget, condition);
        }

        /// <summary>
        /// Show or hide each widget based on the permissions of the current user
        /// </summary>
        public void ApplyPermissions()
        {
            foreach (KeyValuePair<WidgetBase, List<PermissionType>> pair in permissions)
            {
                WidgetBase widget = pair.Key;
                List<PermissionType> widgetPermissions = pair.Value;

                // A failed condition hides the widget without checking any permission.
                bool visible = IsConditionMet(widget);

                if (visible)
                {
                    foreach (PermissionType widgetPermission in widgetPermissions)
                    {
                        PermissionType permission = widgetPermission;
                        PermissionLevel level = PermissionHelper.GetPermissionLevel(permission);

                        // Resolve entity specific permissions to the type currently shown
                        if (level == PermissionLevel.Entity2)
                        {
                            // Entity-level permissions are mapped through GetEntityPermission. A
                            // customer target gives the customer variant, and any other target
                            // gives the order variant. The mapped permission's own level then
                            // decides the switch.
                            permission = PermissionHelper.GetEntityPermission(permission, FilterNodeFactory.GetTargetEntityType(selection.ActiveFilterTarget));
                            level = PermissionHelper.GetPermissionLevel(permission);
                        }

                        switch (level)
                        {
                            case PermissionLevel.Global:
                                visible = UserSession2.Security.IsPermitted(permission);
                                break;

                            // Granted shows the widget and Denied hides it. Any other result
                            // leaves visible as it was, which is true at this point because
                            // earlier permissions passed.
                            case PermissionLevel.Store2:
                                AccessResult result = UserSession2.Security.GetPermissionDetails(permission);

                                if (result == AccessResult.Granted)
                                {
                                    visible = true;
                                }

                                if (result == AccessResult.Denied)
                                {
                                    visible = false;
                                }

                                if (result == AccessResult.Partial)
                                {
                                    // With orders selected, one permitted key is enough. For
                                    // example, three selected orders with permission on only one
                                    // keeps the widget visible. An empty selection, or a non-order
                                    // target, shows the widget.
                                    if (selection.GetSelection().GetCount() > 0 && selection.ActiveFilterTarget == FilterTarget.Orders)
                                    {
                                        visible = selection.GetSelection().GetKeys().Any(key => UserSession2.Security.HasPermission(permission, key));
                                    }
                                    else
                                    {
                                        visible = true;
                                    }
                                }
                                break;

                            default:
                                throw new InvalidOperationException("Unhandled permission level.");
                        }

                        // Stops at the first failing permission, so later ones are never
                        // evaluated.
                        if (!visible)
                        {
                            break;
                        }
                    }
                }

                // Every widget in the dictionary gets an explicit value, even when its permission
                // list was never walked.
                widget.Visible = visible;
            }

            // Runs only after every governed widget has been set, because parent visibility
            // depends on their final state.
            UpdateParentVisibility();
        }

        /// <summary>
        /// Checks the registered condition of the widget, if any
        /// </summary>
        private bool IsConditionMet(WidgetBase widget)
        {
            Func<bool> condition;
            return !conditions.TryGetValue(widget, out condition) || condition();
        }

        /// <summary>
        /// Update the visibility of containers, the quick access toolbar and tabs based on what they hold
        /// </summary>
        private void UpdateParentVisibility()
        {
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                // Goes down into each chunk so nested parent widgets are resolved from the bottom
                // up.
                UpdateChildVisibility(tab.Chunks);
            }

            // Snapshot of the governed widgets only. A shortcut whose target is not governed stays
            // visible.
            Dictionary<WidgetBase, bool> widgetVisibility = permissions.ToDictionary(pair => pair.Key, pair => pair.Key.Visible);

            if (ribbon.ToolBar != null)
            {
                int hiddenCount = 0;

                foreach (WidgetBase item in ribbon.ToolBar.Items)
                {
                    Shortcut shortcut = item as Shortcut;
                    if (shortcut != null)
                    {
                        shortcut.Visible = !widgetVisibility.ContainsKey(shortcut.Target) || widgetVisibility[shortcut.Target];

                        if (!shortcut.Visible)
                        {
                            hiddenCount++;
                        }
                    }
                }

                // Only hidden shortcuts are counted, so any item that is not a shortcut keeps the
                // toolbar. A toolbar with no items is also removed, because 0 equals 0. The
                // toolbar is detached rather than hidden, so a later call cannot restore it.
                if (hiddenCount == ribbon.ToolBar.Items.Count)
                {
                    ribbon.ToolBar = null;
                }
            }

            // Empty tabs are collected first and removed afterwards, so the Tabs collection is not
            // modified while it is being enumerated. Removed tabs are no longer in ribbon.Tabs for
            // later calls.
            List<RibbonTab> emptyTabs = new List<RibbonTab>();
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                if (!tab.Chunks.Cast<RibbonChunk>().Any(chunk => chunk.Visible))
                {
                    emptyTabs.Add(tab);
                }
            }

            foreach (RibbonTab tab in emptyTabs)
            {
                ribbon.Tabs.Remove(tab);
            }
        }

        /// <summary>
        /// Hide any parent widget that has no visible children
        /// </summary>
        private void UpdateChildVisibility(WidgetCollection widgets)
        {
            foreach (WidgetBase widget in widgets)
            {
                ParentWidgetBase parent = widget as ParentWidgetBase;
                if (parent != null)
                {
                    UpdateChildVisibility(parent.Items);

                    // A parent with no items, or with only hidden items, is hidden.
                    widget.Visible = parent.Items.Cast<WidgetBase>().Any(child => child.Visible);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent, and only when called from
            // Dispose() rather than from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
