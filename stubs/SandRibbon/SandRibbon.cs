// Stand-in for Divelements.SandRibbon (+ Rendering), an outside ribbon-bar library: ribbon, tabs, chunks, buttons, menus,
// popups, combo boxes, widgets hosting a Windows control and a status bar, as a WinForms ToolStrip-based ribbon whose widgets raise Activate when clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Divelements.SandRibbon
{
    /// <summary>
    /// Each widget lazily creates a ToolStripItem, which Sync keeps matching its text, image,
    /// enabled and visible state, tooltip and padding, and whose click raises Activate. Changes to
    /// a parent widget's items set ParentItem and call OnItemsChanged, so a chunk rebuilds its
    /// tab's strip, menus and button groups refresh their parent, and popups refill their menu
    /// strip. Any change to the ribbon's tabs rebuilds its tab pages from the visible tabs,
    /// reselecting the previous tab if it is still shown. RibbonManager stores minimized state,
    /// toolbar position and shortcut target Guids as XML and restores shortcuts by Guid among
    /// widgets nested in chunks.
    /// </summary>
    public enum QuickAccessPosition { Above, Below, AboveRibbon = Above, BelowRibbon = Below }
    public enum ItemJustification { Near, Far }
    public enum TextContentRelation { Underneath, ImageAboveText = Underneath, ImageBeforeText }
    public enum StripLayout { Full, Compact }

    public class BeforePopupEventArgs : CancelEventArgs { }

    /// <summary>Space around a widget's content.</summary>
    public struct WidgetEdges
    {
        public WidgetEdges(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }

    /// <summary>A tooltip with a title and body text.</summary>
    public class SuperToolTip
    {
        public SuperToolTip(string title, string text, Image image, bool showFooter)
        {
            Title = title;
            Text = text;
            Image = image;
            ShowFooter = showFooter;
        }

        public string Title { get; }
        public string Text { get; }
        public Image Image { get; }
        public bool ShowFooter { get; }
    }

    /// <summary>Items a widget container holds; adding or removing one rebuilds the container's strip.</summary>
    public class WidgetCollection : Collection<WidgetBase>
    {
        private readonly Action changed;

        internal WidgetCollection(Action changed) { this.changed = changed; }

        public void AddRange(IEnumerable<WidgetBase> widgets) { foreach (WidgetBase w in widgets) Items.Add(w); changed(); }

        protected override void InsertItem(int index, WidgetBase item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
        protected override void SetItem(int index, WidgetBase item) { base.SetItem(index, item); changed(); }
    }

    /// <summary>A ribbon item. Each widget is shown through a ToolStripItem that it keeps in step.</summary>
    public abstract class WidgetBase : Component
    {
        private string text = string.Empty;
        private Image image;
        private bool enabled = true;
        private bool visible = true;
        private ToolStripItem item;

        public event EventHandler Activate;

        public string Text { get { return text; } set { text = value ?? string.Empty; Sync(); } }
        public Image Image { get { return image; } set { image = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public WidgetEdges Padding { get; set; }
        public SuperToolTip ToolTip { get; set; }
        public Guid Guid { get; set; } = Guid.NewGuid();

        /// <summary>The widget that holds this one (a menu item's menu owner, a chunk's button...).</summary>
        public WidgetBase ParentItem { get; internal set; }

        /// <summary>Where the widget is, in its host control's coordinates.</summary>
        public Rectangle Bounds => item?.Bounds ?? Rectangle.Empty;
        public Control HostControl => item?.Owner;

        internal ToolStripItem Item
        {
            get
            {
                if (item == null)
                {
                    item = CreateItem();
                    item.Click += (s, e) => OnActivate(EventArgs.Empty);
                    Sync();
                }
                return item;
            }
        }

        internal abstract ToolStripItem CreateItem();

        protected virtual void OnActivate(EventArgs e) { Activate?.Invoke(this, e); }

        /// <summary>Acts as a click on the widget.</summary>
        public void PerformClick() { if (enabled) OnActivate(EventArgs.Empty); }

        internal virtual void Sync()
        {
            if (item == null) return;
            item.Text = text;
            item.Image = image;
            item.Enabled = enabled;
            item.Visible = visible;
            item.ToolTipText = ToolTip != null ? ToolTip.Title + Environment.NewLine + ToolTip.Text : ToolTipText;
            item.Padding = new Padding(Padding.Left, Padding.Top, Padding.Right, Padding.Bottom);
        }

        internal static ToolStripItem[] ItemsOf(IEnumerable<WidgetBase> widgets)
        {
            return widgets.Select(w => w.Item).ToArray();
        }

        /// <summary>Drop-down items for widgets, each menu's items set apart by a separator.</summary>
        internal static ToolStripItem[] MenuItemsOf(IEnumerable<WidgetBase> widgets)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (WidgetBase w in widgets)
            {
                Menu menu = w as Menu;
                if (menu == null) { items.Add(w.Item); continue; }
                if (items.Count > 0) items.Add(new ToolStripSeparator());
                items.AddRange(ItemsOf(menu.Items));
            }
            return items.ToArray();
        }
    }

    /// <summary>A widget that shows a Windows control; the control's mouse events reach the widget's overrides, in the
    /// control's coordinates.</summary>
    public abstract class ControlContainerBase : WidgetBase
    {
        protected ControlContainerBase(Control control)
        {
            Control = control;
            control.MouseUp += (s, e) => OnMouseUp(e);
            control.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            control.MouseMove += (s, e) => OnSetCursor(e.Location);
        }

        public Control Control { get; }

        /// <summary>The control's area, inside the widget's padding.</summary>
        protected Rectangle BoundsWithoutPadding => new Rectangle(Point.Empty, Control.Size);

        protected virtual void OnMouseUp(MouseEventArgs e) { }
        protected virtual void OnMouseDoubleClick(MouseEventArgs e) { }
        protected virtual void OnSetCursor(Point position) { Cursor.Current = Control.Cursor; }

        internal override ToolStripItem CreateItem() { return new ToolStripControlHost(Control); }
    }

    /// <summary>A button; with a popup it drops the popup down when clicked.</summary>
    public class Button : WidgetBase
    {
        private bool isChecked;

        public Button() { }
        public Button(string text) { Text = text; }

        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }
        public TextContentRelation TextContentRelation { get; set; }
        public Popup PopupWidget { get; set; }

        internal override ToolStripItem CreateItem() { return new ToolStripButton(); }

        protected override void OnActivate(EventArgs e)
        {
            base.OnActivate(e);
            if (PopupWidget != null && HostControl != null)
                PopupWidget.Show(HostControl, new Point(Bounds.Left, Bounds.Bottom), this);
        }

        internal override void Sync()
        {
            base.Sync();
            ToolStripButton b = Item as ToolStripButton;
            if (b != null) b.Checked = isChecked;
        }
    }

    public class Label : WidgetBase
    {
        public Label() { }
        public Label(string text) { Text = text; }

        internal override ToolStripItem CreateItem() { return new ToolStripLabel(); }
    }

    /// <summary>A bold heading line inside a popup menu.</summary>
    public class PopupHeading : WidgetBase
    {
        internal override ToolStripItem CreateItem()
        {
            ToolStripLabel label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }
    }

    /// <summary>A quick-access copy of another widget; clicking it activates the target.</summary>
    public class Shortcut : WidgetBase
    {
        public Shortcut() { }

        public Shortcut(WidgetBase target)
        {
            Target = target;
        }

        public WidgetBase Target { get; set; }

        internal override ToolStripItem CreateItem() { return new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Image }; }

        protected override void OnActivate(EventArgs e)
        {
            base.OnActivate(e);
            Target?.PerformClick();
        }

        internal override void Sync()
        {
            if (Target != null && Text.Length == 0) { Text = Target.Text; Image = Target.Image; }
            base.Sync();
        }
    }

    public class Separator : WidgetBase
    {
        internal override ToolStripItem CreateItem() { return new ToolStripSeparator(); }
    }

    /// <summary>A drop-down list; its items are widgets (usually labels) or plain objects.</summary>
    public class ComboBox : WidgetBase
    {
        private readonly ToolStripComboBox combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBox()
        {
            Items = new ComboBoxItemCollection(this, combo);
            combo.ComboBox.Format += (s, e) => { WidgetBase w = e.ListItem as WidgetBase; if (w != null) e.Value = w.Text; };
            combo.SelectedIndexChanged += (s, e) => SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SelectedItemChanged;

        public ComboBoxItemCollection Items { get; }
        public object SelectedItem { get { return combo.SelectedItem; } set { combo.SelectedItem = value; } }
        public Size DisplaySize { get { return combo.Size; } set { combo.Size = value; } }

        public void InvalidateDrawing() { combo.ComboBox.Refresh(); }

        /// <summary>The Windows combo box that shows the list (for controls built on this one).</summary>
        protected System.Windows.Forms.ComboBox HostedComboBox => combo.ComboBox;

        internal override ToolStripItem CreateItem() { return combo; }
    }

    /// <summary>A widget that holds other widgets (chunks, menus, submenus, popups, tabs).</summary>
    public abstract class ParentWidgetBase : WidgetBase
    {
        protected ParentWidgetBase()
        {
            Items = new WidgetCollection(() =>
            {
                foreach (WidgetBase w in Items) w.ParentItem = this;
                OnItemsChanged();
            });
        }

        public WidgetCollection Items { get; }

        protected virtual void OnItemsChanged() { }

        internal void RefreshItems() { OnItemsChanged(); }
    }

    /// <summary>The entries of a ribbon combo box: widgets, shown by their text.</summary>
    public class ComboBoxItemCollection : Collection<WidgetBase>
    {
        private readonly ComboBox owner;
        private readonly ToolStripComboBox combo;

        internal ComboBoxItemCollection(ComboBox owner, ToolStripComboBox combo)
        {
            this.owner = owner;
            this.combo = combo;
        }

        protected override void InsertItem(int index, WidgetBase item)
        {
            base.InsertItem(index, item);
            item.ParentItem = owner;
            combo.Items.Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index].ParentItem == owner) this[index].ParentItem = null;
            base.RemoveItem(index);
            combo.Items.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            combo.Items.Clear();
        }

        protected override void SetItem(int index, WidgetBase item)
        {
            base.SetItem(index, item);
            combo.Items[index] = item;
        }
    }

    /// <summary>An item of a menu; it may hold further items as a submenu.</summary>
    public class MenuItem : ParentWidgetBase
    {
        private bool isChecked;

        public MenuItem() { }
        public MenuItem(string text) { Text = text; }

        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }
        public string GroupName { get; set; }

        internal override ToolStripItem CreateItem() { return new ToolStripMenuItem(); }

        protected override void OnActivate(EventArgs e)
        {
            if (GroupName != null && ParentItem is ParentWidgetBase)
                foreach (MenuItem other in ((ParentWidgetBase) ParentItem).Items.OfType<MenuItem>().Where(m => m.GroupName == GroupName))
                    other.Checked = other == this;
            base.OnActivate(e);
        }

        protected override void OnItemsChanged()
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem) Item;
            menuItem.DropDownItems.Clear();
            menuItem.DropDownItems.AddRange(MenuItemsOf(Items));
        }

        internal override void Sync()
        {
            base.Sync();
            ToolStripMenuItem m = Item as ToolStripMenuItem;
            if (m != null) m.Checked = isChecked;
        }
    }

    /// <summary>A group of menu items inside a popup, set apart by separators.</summary>
    public class Menu : ParentWidgetBase
    {
        internal override ToolStripItem CreateItem() { return new ToolStripSeparator(); }

        protected override void OnItemsChanged() { (ParentItem as ParentWidgetBase)?.RefreshItems(); }
    }

    /// <summary>A drop-down of widgets (menus, items, buttons), shown under the widget that opens it.</summary>
    public class Popup : ParentWidgetBase
    {
        private readonly ContextMenuStrip strip = new ContextMenuStrip();

        public Popup()
        {
            strip.Opening += (s, e) =>
            {
                BeforePopupEventArgs args = new BeforePopupEventArgs();
                BeforePopup?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
        }

        public event EventHandler<BeforePopupEventArgs> BeforePopup;

        public Font Font { get { return strip.Font; } set { strip.Font = value; } }

        /// <summary>The widget the popup was last opened from.</summary>
        public WidgetBase PopupHost { get; private set; }

        internal override ToolStripItem CreateItem() { return new ToolStripDropDownButton { DropDown = strip }; }

        protected override void OnItemsChanged() { Rebuild(); }

        internal void Rebuild()
        {
            strip.Items.Clear();
            strip.Items.AddRange(MenuItemsOf(Items));
        }

        internal void Show(Control control, Point location, WidgetBase host)
        {
            PopupHost = host;
            Rebuild();
            strip.Show(control, location);
        }

        public void ShowStandalone(Control control, Point location, bool focus)
        {
            Show(control, location, null);
            if (focus) strip.Focus();
        }
    }

    public class ContextPopup : Popup
    {
    }

    /// <summary>Buttons shown side by side as one group.</summary>
    public class ButtonGroup : ParentWidgetBase
    {
        internal override ToolStripItem CreateItem() { return new ToolStripSeparator(); }

        protected override void OnItemsChanged() { (ParentItem as ParentWidgetBase)?.RefreshItems(); }
    }

    /// <summary>A group of widgets on a tab, with an optional further-options button.</summary>
    public class RibbonChunk : ParentWidgetBase
    {
        public ItemJustification ItemJustification { get; set; }
        public bool FurtherOptions { get; set; }

        internal override ToolStripItem CreateItem() { return new ToolStripSeparator(); }

        protected override void OnItemsChanged() { (ParentItem as RibbonTab)?.Rebuild(); }

        internal override void Sync()
        {
            base.Sync();
            (ParentItem as RibbonTab)?.Rebuild();
        }
    }

    /// <summary>A page of the ribbon: its chunks laid out on one tool strip.</summary>
    public class RibbonTab : ParentWidgetBase
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(16, 16) };

        public RibbonTab() { }
        public RibbonTab(string text) { Text = text; }

        public WidgetCollection Chunks => Items;

        internal Ribbon Ribbon { get; set; }

        internal override ToolStripItem CreateItem() { return new ToolStripLabel(); }

        protected override void OnItemsChanged() { Rebuild(); }

        internal void Rebuild()
        {
            Strip.Items.Clear();
            foreach (RibbonChunk chunk in Chunks.OfType<RibbonChunk>().Where(c => c.Visible))
            {
                if (Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                foreach (WidgetBase w in chunk.Items.SelectMany(i => i is ButtonGroup ? ((ButtonGroup) i).Items.AsEnumerable() : new[] { i }))
                {
                    w.Item.Alignment = chunk.ItemJustification == ItemJustification.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                    Strip.Items.Add(w.Item);
                }
            }
        }

        /// <summary>Moves the tab to the end of the ribbon's tabs.</summary>
        public void SendToBack()
        {
            Ribbon ribbon = Ribbon;
            if (ribbon == null) return;
            ribbon.Tabs.Remove(this);
            ribbon.Tabs.Add(this);
        }
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
        private readonly Ribbon ribbon;

        internal RibbonTabCollection(Ribbon ribbon) { this.ribbon = ribbon; }

        public void AddRange(IEnumerable<RibbonTab> tabs) { foreach (RibbonTab t in tabs) Add(t); }

        // a tab already held moves to the place it is added at
        protected override void InsertItem(int index, RibbonTab item)
        {
            if (Contains(item)) { index -= IndexOf(item) < index ? 1 : 0; base.RemoveItem(IndexOf(item)); }
            item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.RebuildTabs();
        }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); ribbon.RebuildTabs(); }
        protected override void ClearItems() { foreach (RibbonTab t in this) t.Ribbon = null; base.ClearItems(); ribbon.RebuildTabs(); }
    }

    /// <summary>A contextual group of tabs, shown in a colour while its context is set.</summary>
    public class EditingContext
    {
        public EditingContext(string reference, string text, Color color)
        {
            Reference = reference;
            Text = text;
            Color = color;
        }

        public string Reference { get; }
        public string Text { get; }
        public Color Color { get; }
    }

    /// <summary>Quick-access buttons shown beside or below the ribbon.</summary>
    public class QuickAccessToolBar : Component
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };

        public QuickAccessToolBar()
        {
            Items = new WidgetCollection(() => { Strip.Items.Clear(); Strip.Items.AddRange(WidgetBase.ItemsOf(Items)); });
        }

        public WidgetCollection Items { get; }
    }

    /// <summary>The ribbon: a strip of tab names over the selected tab's tool strip, and a quick-access bar.</summary>
    public class Ribbon : Control
    {
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        private readonly List<EditingContext> editingContexts = new List<EditingContext>();
        private QuickAccessToolBar toolBar;
        private QuickAccessPosition toolBarPosition = QuickAccessPosition.Above;
        private bool minimized;

        public Ribbon()
        {
            Tabs = new RibbonTabCollection(this);
            Dock = DockStyle.Top;
            Height = 100;
            Controls.Add(tabControl);
            tabControl.SelectedIndexChanged += (s, e) => SelectedTabChanged?.Invoke(this, EventArgs.Empty);
            tabControl.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + tabControl.Left, e.Y + tabControl.Top, e.Delta));
            ToolBar = new QuickAccessToolBar();
        }

        public event EventHandler SelectedTabChanged;

        /// <summary>Licence registration of the library; the stand-in has no licence to check.</summary>
        public static void ActivateProduct(string licenseKey) { }

        public RibbonTabCollection Tabs { get; }
        public IList<EditingContext> EditingContexts => editingContexts;

        /// <summary>The reference of the editing context shown, or null.</summary>
        public string CurrentEditingContext { get; private set; }

        public QuickAccessToolBar ToolBar
        {
            get { return toolBar; }
            set
            {
                if (toolBar != null) Controls.Remove(toolBar.Strip);
                toolBar = value;
                if (toolBar != null) { Controls.Add(toolBar.Strip); PlaceToolBar(); }
            }
        }

        public QuickAccessPosition ToolBarPosition
        {
            get { return toolBarPosition; }
            set { toolBarPosition = value; PlaceToolBar(); }
        }

        /// <summary>A minimized ribbon shows its tab names only, and no tab is selected until one is clicked.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; Height = minimized ? tabControl.ItemSize.Height + 6 + (toolBar?.Strip.Height ?? 0) : 100; }
        }

        public RibbonTab SelectedTab
        {
            get { int i = tabControl.SelectedIndex; return i >= 0 && i < VisibleTabs.Count ? VisibleTabs[i] : null; }
            set { int i = VisibleTabs.IndexOf(value); if (i >= 0) tabControl.SelectedIndex = i; }
        }

        private List<RibbonTab> VisibleTabs => Tabs.Where(t => t.Visible).ToList();

        public void SetEditingContext(string reference)
        {
            CurrentEditingContext = reference;
            EditingContext context = editingContexts.FirstOrDefault(c => c.Reference == reference);
            tabControl.BackColor = context?.Color ?? SystemColors.Control;
        }

        /// <summary>The widget under a point of the ribbon: a tab by its name, else an item of the selected tab.</summary>
        public WidgetBase GetItemAt(Point point)
        {
            List<RibbonTab> tabs = VisibleTabs;
            Point tabPoint = tabControl.PointToClient(PointToScreen(point));
            for (int i = 0; i < tabs.Count && i < tabControl.TabCount; i++)
                if (tabControl.GetTabRect(i).Contains(tabPoint))
                    return tabs[i];
            RibbonTab tab = SelectedTab;
            if (tab == null) return null;
            Point stripPoint = tab.Strip.PointToClient(PointToScreen(point));
            return tab.Chunks.OfType<RibbonChunk>().SelectMany(c => c.Items).FirstOrDefault(w => w.Visible && w.Bounds.Contains(stripPoint));
        }

        internal void RebuildTabs()
        {
            RibbonTab selected = SelectedTab;
            tabControl.TabPages.Clear();
            foreach (RibbonTab tab in VisibleTabs)
            {
                TabPage page = new TabPage(tab.Text);
                page.Controls.Add(tab.Strip);
                tabControl.TabPages.Add(page);
            }
            if (selected != null) SelectedTab = selected;
        }

        private void PlaceToolBar()
        {
            if (toolBar == null) return;
            toolBar.Strip.Dock = toolBarPosition == QuickAccessPosition.Below ? DockStyle.Bottom : DockStyle.Top;
        }
    }

    /// <summary>The application (file) menu of the ribbon.</summary>
    public class ApplicationMenu : Popup
    {
    }

    /// <summary>The strip of widgets a status bar shows.</summary>
    public class StatusBarStrip
    {
        private readonly StatusStrip strip;

        internal StatusBarStrip(StatusStrip strip)
        {
            this.strip = strip;
            Items = new WidgetCollection(() => { strip.Items.Clear(); strip.Items.AddRange(WidgetBase.ItemsOf(Items)); });
        }

        public WidgetCollection Items { get; }
        public bool Visible { get { return strip.Visible; } set { strip.Visible = value; } }
    }

    /// <summary>A status bar: its main strip holds widgets at the bottom of the form.</summary>
    public class StatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = true };

        public StatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            MainStrip = new StatusBarStrip(strip);
            Controls.Add(strip);
        }

        public StatusBarStrip MainStrip { get; }
    }

    /// <summary>Saves and restores a ribbon's state: minimized, toolbar position and the quick-access shortcuts.</summary>
    public class RibbonManager : Component
    {
        public Ribbon Ribbon { get; set; }

        public string GetState()
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlElement root = document.CreateElement("ribbon");
            document.AppendChild(root);
            if (Ribbon != null)
            {
                root.SetAttribute("minimized", Ribbon.Minimized ? "true" : "false");
                root.SetAttribute("toolbar", Ribbon.ToolBarPosition.ToString());
                foreach (Shortcut shortcut in Ribbon.ToolBar?.Items.OfType<Shortcut>() ?? Enumerable.Empty<Shortcut>())
                {
                    if (shortcut.Target == null) continue;
                    System.Xml.XmlElement element = document.CreateElement("shortcut");
                    element.SetAttribute("target", shortcut.Target.Guid.ToString());
                    root.AppendChild(element);
                }
            }
            return document.OuterXml;
        }

        public void SetState(string state)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(state);
            System.Xml.XmlElement root = document.DocumentElement;
            if (Ribbon == null || root == null || root.Name != "ribbon")
                throw new ArgumentException("The ribbon state is not valid.", nameof(state));
            Ribbon.Minimized = root.GetAttribute("minimized") == "true";
            QuickAccessPosition position;
            if (Enum.TryParse(root.GetAttribute("toolbar"), out position))
                Ribbon.ToolBarPosition = position;
            if (Ribbon.ToolBar == null) return;
            Dictionary<Guid, WidgetBase> widgets = Ribbon.Tabs.SelectMany(t => t.Chunks.OfType<ParentWidgetBase>()).SelectMany(Descendants).GroupBy(w => w.Guid).ToDictionary(g => g.Key, g => g.First());
            foreach (Shortcut old in Ribbon.ToolBar.Items.OfType<Shortcut>().ToList())
                Ribbon.ToolBar.Items.Remove(old);
            foreach (System.Xml.XmlElement element in root.SelectNodes("shortcut"))
            {
                Guid guid;
                WidgetBase target;
                if (Guid.TryParse(element.GetAttribute("target"), out guid) && widgets.TryGetValue(guid, out target))
                    Ribbon.ToolBar.Items.Add(new Shortcut(target));
            }
        }

        private static IEnumerable<WidgetBase> Descendants(ParentWidgetBase parent)
        {
            foreach (WidgetBase child in parent.Items)
            {
                yield return child;
                if (child is ParentWidgetBase)
                    foreach (WidgetBase grandChild in Descendants((ParentWidgetBase) child))
                        yield return grandChild;
            }
        }
    }

    /// <summary>Holds the renderer that ribbon-styled controls of the program draw with.</summary>
    public class RenderingManager : Component
    {
        private static RenderingManager current;
        private Rendering.RibbonRenderer renderer = new Rendering.Office2007Renderer();

        public RenderingManager()
        {
            current = this;
        }

        /// <summary>Whether a rendering manager is active, so controls draw in its style.</summary>
        public static bool IsEnabled => current != null;

        internal static RenderingManager Current => current;

        public Rendering.RibbonRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value ?? new Rendering.Office2007Renderer(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && current == this)
                current = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>A form that hosts a ribbon; the application text is shown in the title.</summary>
    public class RibbonForm : Form
    {
        private string applicationText = string.Empty;

        public string ApplicationText
        {
            get { return applicationText; }
            set { applicationText = value ?? string.Empty; Text = applicationText; }
        }
    }
}

namespace Divelements.SandRibbon.Rendering
{
    public enum DrawState { Default, Active, Pressed, Disabled }

    /// <summary>The colours of a ribbon theme.</summary>
    public class ColorTable
    {
        public Color InformationBackground { get; set; } = Color.FromArgb(255, 231, 162);
        public Color MenuSeparator { get; set; } = Color.FromArgb(197, 197, 197);
        public Color RibbonText { get; set; } = Color.FromArgb(21, 66, 139);
        public Color RibbonDisabledText { get; set; } = SystemColors.GrayText;
        public Color RibbonTabStripBackground { get; set; } = Color.FromArgb(191, 219, 255);
        public Color StandaloneHighlight { get; set; } = Color.FromArgb(255, 213, 141);
        public Color StandaloneHighlightBorder { get; set; } = Color.FromArgb(194, 169, 118);
    }

    /// <summary>What ribbon parts draw with: graphics, renderer, font and text colours.</summary>
    public class RenderingContext : IDisposable
    {
        public RenderingContext(Graphics graphics, RibbonRenderer renderer, Font controlFont, bool rightToLeft, Color defaultTextColor, Color disabledTextColor)
        {
            Graphics = graphics;
            Renderer = renderer;
            ControlFont = controlFont;
            RightToLeft = rightToLeft;
            DefaultTextColor = defaultTextColor;
            DisabledTextColor = disabledTextColor;
        }

        public Graphics Graphics { get; }
        public RibbonRenderer Renderer { get; }
        public Font ControlFont { get; }
        public bool RightToLeft { get; }
        public Color DefaultTextColor { get; }
        public Color DisabledTextColor { get; }

        /// <summary>Single-line text at the near side, centred vertically.</summary>
        public TextFormatFlags StandardNearsideText => TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | (RightToLeft ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);

        public void Dispose() { }
    }

    /// <summary>Draws ribbon parts in a theme's colours.</summary>
    public class RibbonRenderer : IDisposable
    {
        public ColorTable ColorTable { get; set; } = new ColorTable();

        /// <summary>Fills a highlight whose strength (0..1) is given by intensity, at the given opacity.</summary>
        public virtual void DrawStandaloneHighlight(RenderingContext context, Rectangle bounds, double opacity, double intensity, DrawState state)
        {
            if (intensity <= 0 && state == DrawState.Default) return;
            double strength = Math.Max(0, Math.Min(1, state == DrawState.Active ? Math.Max(intensity, 0.9) : intensity));
            int alpha = (int) Math.Round(255 * Math.Max(0, Math.Min(1, opacity)) * (0.35 + 0.65 * strength));
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, ColorTable.StandaloneHighlight)))
                context.Graphics.FillRectangle(brush, bounds);
            using (Pen pen = new Pen(Color.FromArgb(alpha, ColorTable.StandaloneHighlightBorder)))
                context.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        public virtual void DrawText(RenderingContext context, Rectangle bounds, string text, Font font, TextFormatFlags format, DrawState state, Color color)
        {
            TextRenderer.DrawText(context.Graphics, text, font, bounds, state == DrawState.Disabled ? context.DisabledTextColor : color, format);
        }

        public virtual void Dispose() { }
    }

    /// <summary>Hands out a renderer in the active rendering manager's colours; the caller disposes it.</summary>
    public static class RibbonHostRenderer
    {
        public static RibbonRenderer GetRenderer()
        {
            return new Office2007Renderer { ColorTable = RenderingManager.Current?.Renderer.ColorTable ?? new ColorTable() };
        }
    }

    public class Office2007Renderer : RibbonRenderer
    {
    }
}
