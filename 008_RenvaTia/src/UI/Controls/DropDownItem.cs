using System.Drawing;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Represents a generic item to be shown in a ComboBox
    /// </summary>
    public class DropDownItem
    {
        string text;

        object value;
        Image image;
        bool bold = false;

        Color foreColor = Color.FromKnownColor(KnownColor.Transparent);

        // if an item can be selected
        bool selectable = true;

        // If selecting the item should close the dropdown
        bool closeOnSelect = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public DropDownItem()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DropDownItem(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DropDownItem(string text, Image image)
        {
            this.text = text;
            this.image = image;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DropDownItem(string text, object value, Image image)
        {
            this.text = text;
            this.value = value;
            this.image = image;
        }

        /// <summary>
        /// Gets the display value of the Combo Item
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Get/Set the ForeColor to render the item
        /// </summary>
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        /// <summary>
        /// Gets the image of the Combo Item
        /// </summary>
        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Get/Set whether the item should be bold
        /// </summary>
        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }

        /// <summary>
        /// Gets the value of the Combo Item
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets/Sets if the combo item can be selected
        /// </summary>
        public bool Selectable
        {
            get { return selectable; }
            set { selectable = value; }
        }

        /// <summary>
        /// Gets/Sets if the drop down should close when the item is selected
        /// </summary>
        public bool CloseOnSelect
        {
            get { return closeOnSelect; }
            set { closeOnSelect = value; }
        }

        /// <summary>
        /// Gets the display value of the Combo Item
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
