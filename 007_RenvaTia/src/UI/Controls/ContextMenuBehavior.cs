using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using log4net;
using System.Xml.Linq;
using RenvaTia.AddressValidation;
using Divelements.SandRibbon;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Provides renvatia specific context menu behaviors.  The extender will take care of saving and loading the arrangement of toolstrip items and 
    /// which ones are visible based on the ID's (Guids) that are set on the tool strip items.
    /// </summary>
    [ProvideProperty("LayoutGuid", typeof(ToolStripItem))]
    [ProvideProperty("Permission", typeof(ToolStripItem))]
    public sealed partial class ContextMenuBehavior : Component, IExtenderProvider
    {
        #region Fields & Constants
        static readonly ILog log = LogManager.GetLogger(typeof(ContextMenuBehavior));

        // The tool strips of each menu as they were when the behavior was initialized
        List<ToolStripItem> ontToolStrips;
        List<ToolStripItem> offToolStrips;

        // The control the behavior was initialized with
        RenvaTiaControlBase ownerControl;

        // Required designer variable
        private IContainer components;

        // Stores a map of toolStripItem and the default visible values so that we can restore the menu to known state
        Dictionary<ToolStripItem, bool> defaultVisiblity = new Dictionary<ToolStripItem, bool>();

        // Stores the current visibility of the tool strips so that they can be persisted with the layout
        Dictionary<ToolStripItem, bool> currentVisibility = new Dictionary<ToolStripItem, bool>();

        /// <summary>
        /// Stores the Guid (ID) of each tool strip item. This ID is used to persist the layout
        /// </summary>
        private Dictionary<ToolStripItem, Guid> ids = new Dictionary<ToolStripItem, Guid>();

        /// <summary>
        /// Stores the permission type that is required for each tool strip item
        /// </summary>
        private Dictionary<ToolStripItem, EntityPermissionType> permissions = new Dictionary<ToolStripItem, EntityPermissionType>();

        #region Known ToolStrip GUIDs

        // Guids that represent well known contextMenu items in RenvaTia.  These values must NEVER change because they used for persistance

        /// <summary>
        /// The known Guid for the "Delete Order" contextMenu item
        /// </summary>
        static Guid shipmentDelete = new Guid("4E0715A7-5591-4DD4-B0D0-F530CE19D0CE");

        /// <summary>
        /// The known Guid for the "Print Selected" contextMenu item.  This item is a sandRibbonTrackMenu item
        /// </summary>
        static Guid shipmentPrintSelected = new Guid("1EAEE579-0A65-4715-BD60-F3B035CAC734");

        /// <summary>
        /// The known Guid for the "Print All" contextMenu item.  This item is a sandRibbonTrackMenu item
        /// </summary>
        static Guid shipmentPrintAll = new Guid("636D9C33-F45F-4634-9503-EA225122B8AA");

        /// <summary>
        /// The known Guid for the separator that goes with the "Print All" item on the menu shown when not right clicking on a grid row
        /// </summary>
        static Guid shipmentContextMenuRightClickOnRow = new Guid("0EFA7BC2-38D7-4F14-81BB-65D0FC1F388A");

        #endregion

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public ContextMenuBehavior() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// container constructor
        /// </summary>
        /// <param name="container"></param>
        public ContextMenuBehavior(IContainer container) 
        {
            // Adding to the container lets it dispose this component along with the form.
            container.Add(this); 
            InitializeComponent();
        }

        /// <summary>
        /// The context menu for when a grid row is right clicked
        /// </summary>
        public ContextMenuStrip OnRowClicked
        {
            get;
            set;
        }

        /// <summary>
        /// The context menu for when a grid row is not clicked
        /// </summary>
        public ContextMenuStrip OnNonRowClicked
        {
            get;
            set;
        }

        /// <summary>
        /// Initialize the behavior based on the passed control. Must be called before the context menu is shown
        /// </summary>
        /// <param name="control"></param>
        public void Initialize(RenvaTiaControlBase control)
        {
            ownerControl = control;

            // save the tool strips
            ontToolStrips = OnRowClicked.Items.Cast<ToolStripItem>().ToList();
            offToolStrips = OnNonRowClicked.Items.Cast<ToolStripItem>().ToList();

            // save the visibility.  this is the way that we will restore back to the default visiblity if there is an error restoring
            // from a xml layout 
            foreach (ToolStripItem toolStrip in offToolStrips.Concat(ontToolStrips))
            {
                // Both dictionaries start from the same designer state, so currentVisibility and
                // defaultVisiblity hold an entry for every original item.
                defaultVisiblity[toolStrip] = toolStrip.Available;
                currentVisibility[toolStrip] = toolStrip.Available;
            }

            // Both menus share one handler; the sender is used to tell them apart.
            OnRowClicked.Opening += new CancelEventHandler(onContextOpening);
            OnNonRowClicked.Opening += new CancelEventHandler(onContextOpening);
        }

        /// <summary>
        /// Apply permissions to the actions in the context menu
        /// </summary>
        public void ApplyPermissions()
        {
            ApplyPermissions(OnRowClicked, ontToolStrips);
            ApplyPermissions(OnNonRowClicked, offToolStrips);

            // Single throws unless exactly one row-menu item carries this id, so the id must be
            // set on that item.
            ToolStripItem shipmentDeleteStrip = ontToolStrips.Single(i => this.GetLayoutGuid(i) == shipmentDelete);

            // Only show the shipment delete action if we are also allowing shipments in the grid.  The actual deletion will also be blocked on a higher level,
            // but showing the action is sort of odd if it wont work.
            bool visible = ShipmentsGridSettings.IsEnabled() && permissionExists(shipmentDeleteStrip, false);

            // Apply the permissions on the right click menu items.
            ApplyVisibility(shipmentDeleteStrip, OnRowClicked, ontToolStrips, visible);

            RefreshTrackWithSelectionVisibility();
        }

        /// <summary>
        /// Refresh the visibility of the track dropdown for selected orders
        /// </summary>
        public void RefreshTrackWithSelectionVisibility()
        {
            // These lookups throw unless exactly one item in the respective menu carries each id,
            // and the casts require the print items to be ToolStripMenuItem.
            ToolStripItem shipmentPrintSelectedStrip = ontToolStrips.Single(i => this.GetLayoutGuid(i) == shipmentPrintSelected);
            ToolStripItem shipmentPrintAllStrip = offToolStrips.Single(i => this.GetLayoutGuid(i) == shipmentPrintAll);
            ToolStripItem offSeparatorStrip = offToolStrips.Single(i => this.GetLayoutGuid(i) == shipmentContextMenuRightClickOnRow);

            // The track menu item will only show if there are any child items
            ApplyVisibility(shipmentPrintSelectedStrip, OnRowClicked, ontToolStrips, ((ToolStripMenuItem) shipmentPrintSelectedStrip).HasDropDownItems); 
            ApplyVisibility(shipmentPrintAllStrip, OnNonRowClicked, offToolStrips, ((ToolStripMenuItem) shipmentPrintAllStrip).HasDropDownItems);
            // The separator follows the drop-down of the print-all item, not its own state, so
            // both appear and disappear together.
            ApplyVisibility(offSeparatorStrip, OnNonRowClicked, offToolStrips, ((ToolStripMenuItem) shipmentPrintAllStrip).HasDropDownItems);
        }

        /// <summary>
        /// Apply the permissions to each of the passed tool strips of the context menu
        /// </summary>
        private void ApplyPermissions(ContextMenuStrip contextMenuStrip, List<ToolStripItem> toolStrips)
        {
            foreach (ToolStripItem toolStripItem in toolStrips)
            {
                bool permittedToShow = permissionExists(toolStripItem, false);

                ApplyVisibility(toolStripItem, contextMenuStrip, toolStrips, permittedToShow);
            }
        }

        /// <summary>
        /// Updates the tool strips in the passed context menu strip to reflect the passed visibility.
        /// </summary>
        private void ApplyVisibility(ToolStripItem toolStripItem, ContextMenuStrip contextMenuStrip, List<ToolStripItem> toolStrips, bool visibleOnMenu)
        {
            // An item is removed from or added to the menu here, not hidden, so the permission
            // result survives Available being reset in onContextOpening.
            bool existsOnMenu = contextMenuStrip.Items.Contains(toolStripItem);

            // remove if it exists and is supposed to be be invisible
            if (!visibleOnMenu)
            {
                // if its there, but is not supposed to be visible, then remove it
                if (existsOnMenu)
                {
                    contextMenuStrip.Items.Remove(toolStripItem);
                }
            }

            // add it if its not visible, but is supposed to be visible
            if (visibleOnMenu && !existsOnMenu)
            {
                // Reinsertion uses the original order so a re-permitted item returns to its former
                // position.
                AddToolStripsToMenu(contextMenuStrip, new List<ToolStripItem> { toolStripItem }, toolStrips);
            }
        }

        /// <summary>
        /// When the context menu is opening the available flags are set in accordance with the currentVisbility as well
        /// as system permissions.
        /// </summary>
        void onContextOpening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip) sender;

            foreach (ToolStripItem menuItem in contextMenuStrip.Items)
            {
                // Both the stored visibility and the permission check must pass. The indexer
                // throws for any item on the menu that was not captured in Initialize.
                menuItem.Available = currentVisibility[menuItem] && permissionExists(menuItem, true);
            }

            // separators are special because whenever an item is not available the container does not render the separator

            List <ToolStripItem> toolStrips = contextMenuStrip.Items.OfType<ToolStripItem>().Where(h => h.Available).ToList();

            // remove if first 
            if (toolStrips.Count > 0 && toolStrips[0] is ToolStripSeparator)
            {
                toolStrips[0].Available = false;
                toolStrips.RemoveAt(0);
            }

            // remove if last
            int lastPosition = toolStrips.Count - 1;
            if (lastPosition >= 0 && toolStrips[lastPosition] is ToolStripSeparator)
            {
                toolStrips[lastPosition].Available = false;

                toolStrips.RemoveAt(lastPosition);
            }

            // remove any that are not supposed to be there so two separators are not there 
            // this takes care of the case where the container was beside separators that are now being 
            // made invisible indidivually and also cases where separators are next to one another even though
            // they may be perfectly visible
            bool previousSeparator = false;
            // Of each run of adjacent separators only the first stays available. Example: Cut,
            // Sep1, Sep2, Paste leaves Sep1 and hides Sep2.
            foreach (ToolStripItem toolStrip in toolStrips)
            {
                if (toolStrip is ToolStripSeparator)
                {
                    if (previousSeparator)
                    {
                        toolStrip.Available = false;
                    }

                    previousSeparator = true;
                }
                else
                {
                    previousSeparator = false;
                }
            }
        }

        #region Method / method helpers

        /// <summary>
        /// Gets the unique ID for a toolstrip that will be used to persist the context menu layout
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Category("RenvaTia")]
        public Guid GetLayoutGuid(ToolStripItem toolStripItem)
        {
            Guid id;
            // An item with no assigned id gets a new random Guid that is then kept, so the same
            // instance always yields the same id for the life of this object; such ids differ on
            // every run and do not match a saved layout.
            if (!ids.TryGetValue(toolStripItem, out id))
            {
                id = Guid.NewGuid();

                ids[toolStripItem] = id;
            }

            return id;
        }

        /// <summary>
        /// Sets the unique id associated with the specified menu item
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Category("RenvaTia")]
        public void SetLayoutGuid(ToolStripItem toolStripItem, Guid value)
        {
            ids[toolStripItem] = value;
        }

        /// <summary>
        /// Gets the required RenvaTia permission that is required for access to this menu item
        /// </summary>
        [Category("RenvaTia"), DefaultValue(EntityPermissionType.All)]
        public EntityPermissionType GetPermission(ToolStripItem toolStripItem)
        {
            EntityPermissionType value;
            // Items with no permission set default to All, and the default is stored so later
            // calls return the same value.
            if (!permissions.TryGetValue(toolStripItem, out value))
            {
                value = EntityPermissionType.All;

                permissions[toolStripItem] = value;
            }

            return value;
        }

        /// <summary>
        /// Sets the required RenvaTia permission that is required for access to this menu item
        /// </summary>
        [Category("RenvaTia")]
        public void SetPermission(ToolStripItem toolStripItem, EntityPermissionType value)
        {
            permissions[toolStripItem] = value;
        }

        /// <summary>
        /// Get the current visibility of the specified tool strip
        /// </summary>
        public bool GetVisibility(ToolStripItem toolStripItem)
        {
            // Throws for an item that was never captured in Initialize nor set through
            // SetVisibility.
            return currentVisibility[toolStripItem];
        }

        /// <summary>
        /// Set the visibility of the passed tool strip item.  The context menu reflects it the next time it is opened.
        /// </summary>
        public void SetVisibility(ToolStripItem toolStripItem, bool value)
        {
            currentVisibility[toolStripItem] = value;
        }

        /// <summary>
        /// Restore the contextMenu to its original layout
        /// </summary>
        public void RestoreToDefaultSetVisible()
        {
            RestoreToDefaultSetVisible(null);
        }

        /// <summary>
        /// Restore the contextMenu to its original layout, then apply the persisted layout if one is given
        /// </summary>
        public void RestoreToDefaultSetVisible(string persistedLayout)
        {
            // Resetting first means a layout that names only some items still starts from the
            // default order and visibility.
            RestoreDefaultLayout(OnRowClicked, ontToolStrips);
            RestoreDefaultLayout(OnNonRowClicked, offToolStrips);

            //if the persistedLayout is not null and not empty then apply it
            if (!string.IsNullOrEmpty(persistedLayout))
            {
                // Parse throws on text that is not well formed XML; both menus have already been
                // reset to their defaults at this point.
                XDocument layoutXml = XDocument.Parse(persistedLayout);

                // Get the containers
                XElement ontLayoutContainer = layoutXml.Descendants("contextMenu").Where(x => (string) x.Attribute("onRow") == "ontLayoutContainer").Single();

                XElement offLayoutContainer = layoutXml.Descendants("contextMenu").Where(y => (string) y.Attribute("onRow") == "offLayoutContainer").Single();

                // restore the container state
                Restore(ontLayoutContainer, OnRowClicked, ontToolStrips);
                Restore(offLayoutContainer, OnNonRowClicked, offToolStrips);
            }

            // apply the permissions to the container
            ApplyPermissions();
        }

        /// <summary>
        /// Restore the state of the passed contextMenu based on the persisted layoutInfo
        /// </summary>
        private void Restore(XElement layoutInfo, ContextMenuStrip contextMenu, List<ToolStripItem> toolStrips)
        {
            // empty the layout just in case
            contextMenu.Items.Clear();

            // create a list from all of the tools strips.  As each strip is identified in the persisted layout the strip will be removed
            // and what is left at the end of the method will be added back to the menu as a way to stay in sync with known tool strips
            // for new versions
            List<ToolStripItem> workingStrips = toolStrips.ToList();

            // iterate over the layout info
            foreach (var c in layoutInfo.Elements().Select(x => new 
            {
                id = (Guid) x.Attribute("id"),
                visible = (bool) x.Attribute("visible")
            }))
            {
                // Get the toolstrip
                ToolStripItem toolStrip = toolStrips.SingleOrDefault(i => GetLayoutGuid(i) == c.id);

                if (toolStrip != null)
                {
                    SetVisibility(toolStrip, c.visible);

                    // Items are appended in the saved order, which is how the persisted
                    // arrangement is reproduced.
                    contextMenu.Items.Add(toolStrip);
                    workingStrips.Remove(toolStrip);
                }
                else
                {
                    // we want to know if we are saving the layout with a missing guid - that means the menu items get
                    // changed without a version guid being updated

                    log.InfoFormat("A toolstrip item with guid '{0}' does not exist in the toolStrip list.  Do you need to update the aesContextMenu.aesResx?", c.id);
                }
            }
            
            // add in any tool strips that were not in the layout
            AddToolStripsToMenu(contextMenu, workingStrips, toolStrips);
        }

        /// <summary>
        /// Add the tool strip to the contextMenu.  The specific location to put them is where they were
        /// before the adjacent tool strips were removed.
        /// </summary>
        private void AddToolStripsToMenu(ContextMenuStrip contextMenu, List<ToolStripItem> workingStrips, List<ToolStripItem> toolStrips)
        {
            foreach (ToolStripItem workingStrip in workingStrips)
            {
                int targetIndex;

                // this is the first item in the menu, so put it at the beginning
                if (toolStrips.IndexOf(workingStrip) == 0)
                {
                    targetIndex = 0;
                }
                else
                {
                    // The earlier neighbour is searched first and the later one only if no earlier
                    // item is on the menu; this throws when neither direction has an item already
                    // on the menu.
                    ToolStripItem adjacentToolStrip = FindAdjacentToolStrip(workingStrip, toolStrips, contextMenu);
                
                    targetIndex = contextMenu.Items.IndexOf(adjacentToolStrip);

                    // adjust for an item before does not currently exist,  but should be inserted before the tool strip so that the
                    // existing order is maintained
                    if (toolStrips.IndexOf(adjacentToolStrip) < toolStrips.IndexOf(workingStrip))
                    {
                        targetIndex++;
                    }
                }
                // Inserting one item at a time matters: each insert becomes a possible anchor for
                // the next strip in workingStrips, so a run of missing neighbours is rebuilt in
                // its original relative order.
                contextMenu.Items.Insert(targetIndex, workingStrip);
            }
        }

        /// <summary>
        /// Find the closest tool strip that already exists in the contextMenu
        /// </summary>
        private ToolStripItem FindAdjacentToolStrip(ToolStripItem toolStrip, List<ToolStripItem> toolStrips, ContextMenuStrip contextMenuStrip)
        {
            ToolStripItem adjacentToolStrip = FindAdjacentToolStrip(toolStrip, toolStrips, contextMenuStrip, -1);

            if (adjacentToolStrip == null)
            {
                adjacentToolStrip = FindAdjacentToolStrip(toolStrip, toolStrips, contextMenuStrip, 1);
            }

            if (adjacentToolStrip == null)
            {
                // Reached only when no other original item is on the menu and the strip is not the
                // first original item.
                throw new InvalidOperationException("There is no adjacent tool strip that exists.  This means a separator is missing or" +
                    "a tool strip with a guid exists in a tool strip collection, but it has already been fixed up.  Check that there are no duplicate guids");
            }

            return adjacentToolStrip;
        }

        /// <summary>
        /// Find the first tool strip that exists in the context menu in the direction specified by the adjacency argument.
        /// </summary>
        private ToolStripItem FindAdjacentToolStrip(ToolStripItem toolStrip, List<ToolStripItem> toolStrips, ContextMenuStrip contextMenuStrip, int adjacency)
        {
            // Steps one position at a time through the original order, skipping items not on the
            // menu, until one on the menu is found or either end of the list is passed.
            int adjacentToolStripPosition = toolStrips.IndexOf(toolStrip) + adjacency;

            // first or last strip
            if ((adjacentToolStripPosition < 0) || (adjacentToolStripPosition >= toolStrips.Count))
            {
                return null;
            }

            ToolStripItem adjacentToolStrip = toolStrips[adjacentToolStripPosition];

            if (contextMenuStrip.Items.Contains(adjacentToolStrip))
            {
                return adjacentToolStrip;
            }
            else
            {
                // The recursion depth is bounded by the length of the original list because the
                // position always moves one step toward an end.
                return FindAdjacentToolStrip(adjacentToolStrip, toolStrips, contextMenuStrip, adjacency);
            }
        }

        /// <summary>
        /// Persist the current context menu layout
        /// </summary>
        public string Persist()
        {
            // Add all the tool strips and their current visibility
            XDocument layoutStream = new XDocument(
                new XElement("contextMenuItems", 
                    PersistContainer(OnRowClicked, "ontLayoutContainer"),
                    PersistContainer(OnNonRowClicked, "offLayoutContainer"))
                );

            // The result holds both menus under one root, which is the shape
            // RestoreToDefaultSetVisible expects.
            return layoutStream.ToString();
        }

        /// <summary>
        /// Serialize the layout for the specified contextMenuStrip
        /// </summary>
        private XElement PersistContainer(ContextMenuStrip contextMenu, string location)
        {
            // The container is written with the onRow name that RestoreToDefaultSetVisible looks
            // for, and items are written in current menu order so that order is restored.
            XElement layoutInfo = new XElement("contextMenu",
                new XAttribute("onRow", location),
                contextMenu.Items.Cast<ToolStripItem>().Select(c => 
                    new XElement("toolStripItem", 
                                 new XAttribute("id", GetLayoutGuid(c)), 
                                 new XAttribute("visible", GetVisibility(c)))));

            return layoutInfo;
        }

        /// <summary>
        /// Put back the original tool strips of the passed context menu with their default visibility
        /// </summary>
        private void RestoreDefaultLayout(ContextMenuStrip contextMenu, List<ToolStripItem> toolStrips)
        {
            contextMenu.Items.Clear();
            // Items are put back in the captured original order before visibility is reset.
            contextMenu.Items.AddRange(toolStrips.ToArray());

            foreach (ToolStripItem toolStripItem in contextMenu.Items)
            {
                // Visibility returns to the state captured at Initialize, not to whatever the
                // designer now has.
                SetVisibility(toolStripItem, defaultVisiblity[toolStripItem]);
            }
        }

        #endregion

        #region IExtenderProvider members

        /// <summary>
        /// Determine whether this object can extend the given object
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanExtend(object extendee)
        {
            ToolStripItem toolStripItem = extendee as ToolStripItem;

            if (toolStripItem == null)
            {
                return false; 
            }

            // Only items currently on one of the two menus are extended; items removed from a menu
            // stop offering the LayoutGuid and Permission properties.
            if ((OnNonRowClicked != null) && (OnNonRowClicked.Items.Contains(toolStripItem)))
            {
                return true;
            }

            if ((OnRowClicked != null) && (OnRowClicked.Items.Contains(toolStripItem)))
            {
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Dispose resources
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
