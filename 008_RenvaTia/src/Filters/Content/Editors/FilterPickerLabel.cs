using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using Divelements.SandRibbon;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Stores;
using Label = System.Windows.Forms.Label;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Label that lets the user change a filter condition operand
    /// </summary>
    public class FilterPickerLabel : Label
    {
        private ContextPopup menu;

        FilterDefinition conditionKey;

        // Embedded manifest describing the available operand targets
        static XPathDocument xpathDocument;

        private EventHandler valueChanged;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Add a handler raised when the value is changed
        /// </summary>
        public void AddSelectionChanged(EventHandler handler)
        {
            valueChanged += handler;
        }

        /// <summary>
        /// Remove a handler raised when the value is changed
        /// </summary>
        public void RemoveSelectionChanged(EventHandler handler)
        {
            valueChanged -= handler;
        }

        static FilterPickerLabel()
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RenvaTia.Filters.Content.Editors.OperandTargets.xml"))
            {
                xpathDocument = new XPathDocument(stream);
            }
        }

        private int numberOfStores = 1;

        /// <summary>
        /// Initialize a new instance of the FilterPickerLabel class
        /// </summary>
        public FilterPickerLabel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The currently selected key
        /// </summary>
        public FilterDefinition GetSelectedFilter()
        {
            return conditionKey;
        }

        /// <summary>
        /// Set the currently selected key
        /// </summary>
        public void SetSelectedFilter(FilterDefinition value)
        {
            if (conditionKey != value)
            {
                conditionKey = value;

                // Update our display
                Text = this.conditionKey.DisplayName;

                // Fire the event
                if (valueChanged != null)
                {
                    valueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Populate the menu
        /// </summary>
        public void LoadFilters(ConditionEntityTarget target)
        {
            // Create a new context popup
            menu = new ContextPopup();

            // Match the menu with the label
            menu.Font = new Font(this.Font, FontStyle.Regular);

            // Create the navigator
            XPathNavigator navigator = xpathDocument.CreateNavigator();

            // Move to the document
            navigator.MoveToFirstChild();

            XPathNodeIterator iterator = navigator.Select(string.Format("EntityTarget [@Name='{0}']/MenuItem", EnumDescriptions.GetDescription(target)));
            while (iterator.MoveNext())
            {
                // Current operator to group together
                XPathNavigator current = iterator.Current;

                XPathNodeIterator children = current.SelectChildren(XPathNodeType.Element);

                // Create a new header menu
                Menu headerMenu = new Menu();

                // Process our children
                ProcessNodes(headerMenu, children);

                if (headerMenu.Items.Count > 0)
                {
                    // Create the top level header
                    AddHeading(current.GetAttribute("Name", ""));

                    // Add the the condition to the menu
                    menu.Items.Add(headerMenu);
                }
            }

            AddHeading("Other");

            Menu otherMenu = new Menu();
            otherMenu.Items.Add(CreateMenuForKey("EntireNumber", "Number"));

            menu.Items.Add(otherMenu);
        }

        /// <summary>
        /// Adds the given heading.
        /// </summary>
        /// <param name="header">Header.</param>
        private void AddHeading(string header)
        {
            PopupHeading filterHeading = new PopupHeading();
            filterHeading.Text = header;
            menu.Items.Add(filterHeading);
        }

        /// <summary>
        /// Build the menu with the given nodes
        /// </summary>
        private void ProcessNodes(Menu parent, XPathNodeIterator iterator)
        {
            while (iterator.MoveNext())
            {
                XPathNavigator current = iterator.Current;

                if (current.Name == "Menus")
                {
                    Menu submenu = new Menu();

                    ProcessNodes(submenu, current.SelectChildren(XPathNodeType.Element));

                    // Only attach the new menu if its contents are not empty....
                    if (submenu.Items.Count > 0)
                    {
                        MenuItem submenuItem = new MenuItem(current.GetAttribute("Text", ""));
                        submenuItem.Items.Add(submenu);

                        parent.Items.Add(submenuItem);
                    }
                }
                else if (current.Name == "MenuItem")
                {
                    MenuItem menuItem = CreateMenuForKey(current.GetAttribute("Key", ""), current.GetAttribute("Text", ""));
                    if (menuItem != null)
                    {
                        parent.Items.Add(menuItem);
                    }
                }
                else if (current.Name == "numberOfStores")
                {
                    numberOfStores++;
                }
            }
        }

        /// <summary>
        /// Create a menu item for the given conditionkey
        /// </summary>
        private MenuItem CreateMenuForKey(string conditionKeyString, string text)
        {
            // Find the key
            FilterDefinition conditionKey = FilterRegistry.Find(conditionKeyString);

            // Hide operands that are tied to store types for which no stores exist
            if (conditionKey.FieldHasStores(StoreLookup.GetAllStores().Select(StoreShipSettingsLookup.GetStoreTypeCode).ToList()))
            {
                // Default the text
                if (string.IsNullOrEmpty(text))
                {
                    text = conditionKey.DisplayName;
                }

                // Create the new menu item
                MenuItem item = new MenuItem(text) { Tag = conditionKey, GroupName = numberOfStores.ToString() };
                item.Activate += new EventHandler(OnOperandSelected);

                // Create a new item for it from the manifest
                return item;
            }

            return null;
        }

        /// <summary>
        /// Invoked when an operand has been selected
        /// </summary>
        private void OnOperandSelected(object sender, EventArgs e)
        {
            SetSelectedFilter((FilterDefinition) ((MenuItem) sender).Tag);
        }

        /// <summary>
        /// Label has been clicked
        /// </summary>
        private void OnMouse(object sender, MouseEventArgs e)
        {
            if (menu != null)
            {
                menu.ShowStandalone(this, new Point(0, Height), false);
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
        /// Initialize the layout of the control
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = Cursors.Hand;
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.ForeColor = Color.Blue;
            this.MouseDown += new MouseEventHandler(this.OnMouse);
            this.ResumeLayout(false);
        }
    }
}
