using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using log4net;
using RenvaTia.Actions;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Manages cutomization (save/load/editing) of the context menu implementing the customization reset option.
    /// </summary>
    [ProvideProperty("LayoutGuid", typeof(ToolStripItem))]
    [ProvideProperty("Permission", typeof(ToolStripItem))]
    public sealed class ContextMenuLayoutManager : Component, IExtenderProvider
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(ContextMenuLayoutManager));

        // The context menus to be restored
        ContextMenuStrip primaryMenu;
        ContextMenuStrip secondaryMenu;

        // The backup copy of the original layouts
        List<ToolStripItem> originalPrimaryItems;
        List<ToolStripItem> originalSecondaryItems;

        // Original availability for menu items
        Dictionary<ToolStripItem, bool> originalAvailability = new Dictionary<ToolStripItem, bool>();

        // IDs for specific context menu items
        static readonly Guid copyToClipboardID = new Guid("{FDAFD79E-BC82-4431-B93C-4576852C8571}");
        static readonly Guid cancelDownloadingEmailsID = new Guid("{0999995F-B486-4fa2-A927-5A05000B436F}");
        static readonly Guid markEmailsAsSpamID = new Guid("{A0E7B115-7391-4f83-A8E3-2EDFD9B8EA85}");
        static readonly Guid moveToFolderID = new Guid("{BACB47F0-6D16-476f-A1F7-47445245E47D}");

        // Controls the enabled/disabled/removal of menu items.  We save this off so ToolStripItem that are isntalled later also use the right value - might
        // be different then what's orginal in the object
        Dictionary<ToolStripItem, bool> availability = new Dictionary<ToolStripItem, bool>();

        // The unique GUID that is used to identify the toolstrip items
        Dictionary<ToolStripItem, Guid> itemGuids = new Dictionary<ToolStripItem, Guid>();

        // Any permissions applied to the menu items
        Dictionary<ToolStripItem, PermissionType> permissions = new Dictionary<ToolStripItem, PermissionType>();

        ApplicationSession applicationSession;

        // Designer components
        IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ContextMenuLayoutManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ContextMenuLayoutManager(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #region Setup

        /// <summary>
        /// The primary context menu strip
        /// </summary>
        public ContextMenuStrip PrimaryMenu
        {
            get { return primaryMenu; }
            set { primaryMenu = value; }
        }

        /// <summary>
        /// The secondary context menu strip
        /// </summary>
        public ContextMenuStrip SecondaryMenu
        {
            get { return secondaryMenu; }
            set { secondaryMenu = value; }
        }

        /// <summary>
        /// Initialize the manager with the saved layout
        /// </summary>
        public void Initialize(ApplicationSession applicationSession)
        {
            this.applicationSession = applicationSession;

            // Grab the original strips and backup the original items in them.
            originalPrimaryItems = primaryMenu.Items.Cast<ToolStripItem>().ToList();
            originalSecondaryItems = secondaryMenu.Items.Cast<ToolStripItem>().ToList();

            // Save the current availability for menu items.  They'll be modified after loading
            foreach (ToolStripItem item in originalPrimaryItems.Concat(originalSecondaryItems))
            {
                originalAvailability[item] = item.Available;
                availability[item] = item.Available;
            }

            // We need to listen for this over-all context menu to popup so we can show/hide/enable/disable menu items based
            // on current data
            primaryMenu.Opening += OnStripOpening;
            secondaryMenu.Opening += OnStripOpening;
        }

        /// <summary>
        /// Update which items are present in the context menus based on permissions and settings
        /// </summary>
        public void UpdateMenuVisibility()
        {
            SetVisibilities(primaryMenu, originalPrimaryItems);
            SetVisibilities(secondaryMenu, originalSecondaryItems);

            ToolStripItem copyToClipboard = originalPrimaryItems.Single(x => GetLayoutGuid(x) == copyToClipboardID);
            SetVisibility(copyToClipboard, primaryMenu, originalPrimaryItems, ActionProvider.HasStores() && IsAvailable(copyToClipboard, false));

            UpdateDropDownVisibility();
        }

        /// <summary>
        /// Show or hide the items whose presence depends on having drop down items
        /// </summary>
        public void UpdateDropDownVisibility()
        {
            ToolStripItem cancelDownload = originalPrimaryItems.Single(x => GetLayoutGuid(x) == cancelDownloadingEmailsID);
            ToolStripItem markAsSpam = originalSecondaryItems.Single(x => GetLayoutGuid(x) == markEmailsAsSpamID);
            ToolStripItem moveToFolder = originalSecondaryItems.Single(x => GetLayoutGuid(x) == moveToFolderID);

            SetVisibility(cancelDownload, primaryMenu, originalPrimaryItems, ((ToolStripMenuItem)cancelDownload).HasDropDownItems);
            SetVisibility(markAsSpam, secondaryMenu, originalSecondaryItems, ((ToolStripMenuItem)markAsSpam).HasDropDownItems);
            SetVisibility(moveToFolder, secondaryMenu, originalSecondaryItems, ((ToolStripMenuItem)markAsSpam).HasDropDownItems);
        }

        /// <summary>
        /// Set the visibility for items in the strip
        /// </summary>
        void SetVisibilities(ContextMenuStrip strip, List<ToolStripItem> allItems)
        {
            foreach (ToolStripItem item in allItems)
            {
                bool visible = IsAvailable(item, false);
                SetVisibility(item, strip, allItems, visible);
            }
        }

        /// <summary>
        /// Show/hide the given item depending on what the item was originaly
        /// </summary>
        void SetVisibility(ToolStripItem item, ContextMenuStrip strip, List<ToolStripItem> allItems, bool visible)
        {
            bool contains = strip.Items.Contains(item);

            // Not visible, but in the strip
            if (!visible && contains)
            {
                strip.Items.Remove(item);
            }

            // Visible, but not in the strip
            if (visible && !contains)
            {
                AddItems(strip, new List<ToolStripItem> { item }, allItems);
            }
        }

        /// <summary>
        /// Called when a context menu is opening to show/hide/enable/disable menu items as appropriate
        /// </summary>
        void OnStripOpening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip strip = (ContextMenuStrip)sender;

            // Os the first pass, update the available to include user settings and permissions
            foreach (ToolStripItem item in strip.Items)
            {
                item.Available = availability[item] && IsAvailable(item, true);
            }

            // Server separators will stack up after removing stuff, get rid of them
            List<ToolStripItem> items = strip.Items.OfType<ToolStripItem>().Where(x => x.Available).ToList();

            // Hide any seperator at the beginning
            if (items.Count > 0 && items[0] is ToolStripSeparator)
            {
                items[0].Available = false;
                items.RemoveAt(0);
            }

            // Hide any separator at the end
            int end = items.Count - 1;
            if (end >= 0 && items[end] is ToolStripSeparator)
            {
                items[end].Available = false;
                items.RemoveAt(end);
            }

            // Hide any stacked seperators in the middle
            bool lastSep = false;
            foreach (ToolStripItem item in items)
            {
                if (item is ToolStripSeparator)
                {
                    if (lastSep)
                    {
                        item.Available = false;
                    }

                    lastSep = true;
                }
                else
                {
                    lastSep = false;
                }
            }
        }

        /// <summary>
        /// Determine if the given item is available based on the permission it requires
        /// </summary>
        bool IsAvailable(ToolStripItem item, bool useCurrentStores)
        {
            PermissionType permissionType = GetPermission(item);

            switch (PermissionHelper.GetPermissionLevel(permissionType))
            {
                // Not tied to a store, the user either has it or not
                case PermissionLevel.Global:
                    return UserSession2.Security.HasPermission(permissionType);

                // Tied to stores, available if the user has it for any of them
                case PermissionLevel.Store2:
                    AccessResult access = UserSession2.Security.GetPermissionDetails(permissionType);

                    if (access == AccessResult.Granted)
                    {
                        return true;
                    }

                    if (access == AccessResult.Denied)
                    {
                        return false;
                    }

                    IEnumerable<long> storeIDs = useCurrentStores ?
                        applicationSession.GetCurrentStoreIDs() :
                        StoreLookup.GetAllStores().Select(x => x.StoreID).ToList();

                    return storeIDs.Any(storeID => UserSession2.Security.HasPermission(permissionType, storeID));

                default:
                    throw new InvalidOperationException("Unhandled permission level.");
            }
        }

        #endregion

        #region Initialize Operations

        /// <summary>
        /// Controls the availability of items based on the context menu name
        /// </summary>
        [Browsable(false), Category("RenvaTia"), EditorBrowsable(EditorBrowsableState.Never)]
        public Guid GetLayoutGuid(ToolStripItem target)
        {
            Guid id;
            if (!itemGuids.TryGetValue(target, out id))
            {
                id = Guid.NewGuid();
                itemGuids[target] = id;
            }

            return id;
        }

        /// <summary>
        /// Controls the availability of items based on the context menu name
        /// </summary>
        [Category("RenvaTia"), EditorBrowsable(EditorBrowsableState.Never)]
        public void SetLayoutGuid(ToolStripItem target, Guid value)
        {
            itemGuids[target] = value;
        }

        /// <summary>
        /// Get the permissions required to view a context menu item
        /// </summary>
        [DefaultValue(PermissionType.AlwaysGrant), Category("RenvaTia")]
        public PermissionType GetPermission(ToolStripItem target)
        {
            PermissionType permissionType;
            if (!permissions.TryGetValue(target, out permissionType))
            {
                permissionType = PermissionType.AlwaysGrant;
                permissions[target] = permissionType;
            }
            return permissionType;
        }

        /// <summary>
        /// Set the permission requirements for viewing a context menu item
        /// </summary>
        [Category("RenvaTia")]
        public void SetPermission(ToolStripItem target, PermissionType permissionType)
        {
            permissions[target] = permissionType;
        }

        /// <summary>
        /// Get the availability of the toolstrip item.  This indicates what the saved / default availability is.  The actual availability will be determined based on data context
        /// if it differs from the availability reported from this method at runtime.
        /// </summary>
        public bool GetAvailable(ToolStripItem target)
        {
            return availability[target];
        }

        /// <summary>
        /// Set the availability of the toolstrip item.  This indicates what the saved / default availability is.  The actual availability will be determined based on data context
        /// if it differs from the availability reported from this method at runtime.
        /// </summary>
        public void SetAvailable(ToolStripItem target, bool value)
        {
            availability[target] = value;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Reset the layout to its defaults
        /// </summary>
        public void ResetLayout()
        {
            LoadLayout(null);
        }

        /// <summary>
        /// Load the layout
        /// </summary>
        public void LoadLayout(string xml)
        {
            ResetStrip(primaryMenu, originalPrimaryItems);
            ResetStrip(secondaryMenu, originalSecondaryItems);

            if (!string.IsNullOrEmpty(xml))
            {
                XDocument document = XDocument.Parse(xml);
                XElement message = document.Descendants("rootitem").Where(x => (string) x.Attribute("name") == "message").Single();
                XElement unformatedText = document.Descendants("rootitem").Where(x => (string) x.Attribute("name") == "unformatedText").Single();

                LoadStrip(message, primaryMenu, originalPrimaryItems);
                LoadStrip(unformatedText, secondaryMenu, originalSecondaryItems);
            }

            UpdateMenuVisibility();
        }

        /// <summary>
        /// Load the layout
        /// </summary>
        private void LoadStrip(XElement element, ContextMenuStrip strip, List<ToolStripItem> allItems)
        {
            strip.Items.Clear();

            // Make a non-adjustable list
            List<ToolStripItem> left = allItems.ToList();

            // Load the serialized items first
            foreach (var item in element.Elements().Select(x => new { ID = (Guid)x.Attribute("id"), Visible = (bool)x.Attribute("visible") }))
            {
                ToolStripItem control = allItems.SingleOrDefault(x => GetLayoutGuid(x) == item.ID);

                if (control != null)
                {
                    SetAvailable(control, item.Visible);

                    strip.Items.Add(control);
                    left.Remove(control);
                }
                else
                {
                    log.InfoFormat("Contaxt menu item removed: {0}", item.ID);
                }
            }

            // Add back in whatever may be left if some vanished
            AddItems(strip, left, allItems);
        }

        /// <summary>
        /// Add the left over items in their default ordering
        /// </summary>
        private void AddItems(ContextMenuStrip strip, List<ToolStripItem> left, List<ToolStripItem> allItems)
        {
            foreach (ToolStripItem item in left)
            {
                int index;
                if (allItems.IndexOf(item) == 0 || strip.Items.Count == 0)
                {
                    index = 0;
                }
                else
                {
                    ToolStripItem beside = DetermineContextNeighbor(item, allItems, strip);
                    index = strip.Items.IndexOf(beside);

                    if (allItems.IndexOf(beside) < allItems.IndexOf(item))
                    {
                        index++;
                    }
                }

                strip.Items.Insert(index, item);
            }
        }

        /// <summary>
        /// Find appropriate location for the given item in the given strip
        /// </summary>
        private ToolStripItem DetermineContextNeighbor(ToolStripItem target, List<ToolStripItem> allItems, ContextMenuStrip strip)
        {
            // look left first
            ToolStripItem neighbor = GetContextNeighbor(target, allItems, strip, -1);

            // then look right
            if (neighbor == null)
            {
                neighbor = GetContextNeighbor(target, allItems, strip, 1);
            }
            
            if (neighbor == null)
            {
                throw new InvalidOperationException("We should have found something!");
            }

            return neighbor;
        }

        /// <summary>
        /// Look to the left or right to find a match
        /// </summary>
        private ToolStripItem GetContextNeighbor(ToolStripItem target, List<ToolStripItem> allItems, ContextMenuStrip strip, int offset)
        {
            // Figure out where our item is relative to our neghbor
            int index = allItems.IndexOf(target) + offset;

            // If we're off to the end, then no neighbor on that side
            if (index < 0 || index >= allItems.Count)
            {
                return null;
            }

            ToolStripItem neighbor = allItems[index];

            // Present
            if (strip.Items.Contains(neighbor))
            {
                return neighbor;
            }

            // Otherwise keep looking
            return GetContextNeighbor(neighbor, allItems, strip, offset);
        }

        /// <summary>
        /// Save the layout
        /// </summary>
        public string SaveLayout()
        {
            return
                new XDocument(
                    new XElement("layout",
                        SaveStrip(primaryMenu, "message"),
                        SaveStrip(secondaryMenu, "unformatedText"))).ToString();
        }

        /// <summary>
        /// Save the given context menu strip
        /// </summary>
        private XElement SaveStrip(ContextMenuStrip stip, string name)
        {
            return new XElement("rootitem", new XAttribute("name", name),
                stip.Items.Cast<ToolStripItem>().Select(x => SaveToolItem(x)));
        }

        /// <summary>
        /// Put the strip back to its original items and availability
        /// </summary>
        private void ResetStrip(ContextMenuStrip strip, List<ToolStripItem> originals)
        {
            strip.Items.Clear();
            strip.Items.AddRange(originals.ToArray());
            foreach (ToolStripItem item in strip.Items)
            {
                SetAvailable(item, originalAvailability[item]);
            }
        }

        /// <summary>
        /// Serialize the given tsi
        /// </summary>
        private XElement SaveToolItem(ToolStripItem item)
        {
            return new XElement("item", new XAttribute("id", GetLayoutGuid(item)), new XAttribute("visible", GetAvailable(item)));
        }
        #endregion

        /// <summary>
        /// Only items in one of the managed context menus can be extended
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanExtend(object extendee)
        {
            ToolStripItem item = extendee as ToolStripItem;
            if (item == null)
            {
                return false;
            }

            if (secondaryMenu != null && secondaryMenu.Items.Contains(item))
            {
                return true;
            }

            if (primaryMenu != null && primaryMenu.Items.Contains(item))
            {
                return true;
            }

            return false;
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
        /// Create the designer components
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
