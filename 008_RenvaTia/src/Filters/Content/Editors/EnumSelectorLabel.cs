using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandRibbon;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.Conditions;
using Label = System.Windows.Forms.Label;
using Menu = Divelements.SandRibbon.Menu;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Label for use in filter tabs that represent choices from one or two lists
    /// </summary>
    public class EnumSelectorLabel : Label
    {
        // Grouping
        LabelColorKind grouping;

        // The current menu
        ContextPopup menu = null;

        private Enum selectedItem;
        private EventHandler valueChanged;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Provides a way to turn and off grouping visualization
        /// </summary>
        public LabelColorKind GetTone()
        {
            return grouping;
        }

        /// <summary>
        /// Provides a way to turn and off grouping visualization
        /// </summary>
        public void SetTone(LabelColorKind value)
        {
            grouping = value;
            base.ForeColor = GetForeColor();
        }

        /// <summary>
        /// Force the label color to be set based on the grouping
        /// </summary>
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { }
        }

        /// <summary>
        /// Gets the selected value's color based on the current group
        /// </summary>
        private Color GetForeColor()
        {
            switch (grouping)
            {
                case LabelColorKind.CurrentField:
                    return Color.Blue;

                case LabelColorKind.ParentGroup:
                    return Color.Red;

                case LabelColorKind.TopLevel:
                    return Color.Green;
            }

            return Color.Orange;
        }

        /// <summary>
        /// Add a handler raised when the value is changed
        /// </summary>
        public void AddValueChanged(EventHandler handler)
        {
            valueChanged += handler;
        }

        /// <summary>
        /// Remove a handler raised when the value is changed
        /// </summary>
        public void RemoveValueChanged(EventHandler handler)
        {
            valueChanged -= handler;
        }

        /// <summary>
        /// Initialize a new instance of the EnumSelectorLabel class
        /// </summary>
        public EnumSelectorLabel()
            : base()
        {
            InitializeComponent();

            SetTone(LabelColorKind.TopLevel);
        }

        /// <summary>
        /// Provide a menu to select from
        /// </summary>
        public void LoadValues(IEnumerable collection)
        {
            LoadValuesWithLabels(collection, null);
        }

        /// <summary>
        /// Provide a menu to select from
        /// </summary>
        public void LoadValuesWithLabels(IEnumerable collection, Func<Enum, string> displayNameFactory)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // Create a new context popup
            menu = new ContextPopup();

            // Match the menu with the label
            menu.Font = new Font(Font, FontStyle.Regular);

            // Create the root menu
            Menu rootMenu = new Menu();
            menu.Items.Add(rootMenu);

            // Add the values to it
            foreach (Enum value in collection)
            {
                MenuItem item = new MenuItem(displayNameFactory?.Invoke(value) ?? EnumDescriptions.GetDescription(value));
                item.Tag = value;
                item.Activate += OnSelectItem;

                rootMenu.Items.Add(item);
            }

            // If we have an item, update the label
            if (selectedItem != null)
            {
                SetSelectedValue(selectedItem);
            }
        }

        /// <summary>
        /// Populate the menu, one item a value (an alias of a value adds none)
        /// </summary>
        public void LoadEnumType(Type enumType)
        {
            if (enumType.Name == typeof(DateOperator).Name)
            {
                var operators = EnumDescriptions.GetEnumList<DateOperator>();

                LoadValues(operators.Select(x => x.Value).ToArray());
            }
            else
            {
                LoadValues(Enum.GetValues(enumType).Cast<Enum>().Distinct().ToArray());
            }
        }

        /// <summary>
        /// Populate the menu
        /// </summary>
        public void LoadEnumTypeWithLabels(Type enumType, Func<Enum, String> displayNameFactory)
        {
            LoadValuesWithLabels(Enum.GetValues(enumType).Cast<Enum>().Distinct().ToArray(), displayNameFactory);
        }

        /// <summary>
        /// Selected value
        /// </summary>
        public Enum GetSelectedValue()
        {
            return selectedItem;
        }

        /// <summary>
        /// Set the selected value and update the display.  This also acts as a way to initialize the value
        /// regardless of the availability of a menu.
        /// </summary>
        public void SetSelectedValue(Enum value)
        {
            selectedItem = value;

            // Get the menu item for the given value
            MenuItem menuItem = ((Menu) menu?.Items[0])?.Items.OfType<MenuItem>().Where(item => item.Tag.Equals(selectedItem)).SingleOrDefault();

            // If a menu item is found, use it
            if (menuItem != null)
            {
                Text = menuItem.Text;
            }
            // Otherwise use its name
            else
            {
                Text = EnumDescriptions.GetDescription(selectedItem);
            }
        }

        /// <summary>
        /// A new item has been selected
        /// </summary>
        private void OnSelectItem(object sender, EventArgs e)
        {
            SetSelectedValue((Enum) ((MenuItem) sender).Tag);

            // Fire the event
            valueChanged?.Invoke(this, EventArgs.Empty);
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
            this.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.MouseDown += new MouseEventHandler(this.OnMouse);
            this.ResumeLayout(false);
        }
    }
}
