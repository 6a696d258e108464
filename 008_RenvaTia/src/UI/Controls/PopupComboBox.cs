using RenvaTia.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Combobox which drops down a popup window
    /// </summary>
    public class PopupComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private const int WM_PAINT = 0x000F;

        // The popup holding the content
        PopupWindow popupForm;

        // The full size of the popop.  Will be null before it has dropped down for the first time
        Size? fullPopupSize;

        // The index of the tree item selected
        int selectedIndex = -1;

        // The drowdown size
        private int iHeightDrop;

        /// <summary>
        /// Constructor
        /// </summary>
        public PopupComboBox()
        {
            // Assigned before InitializeComponent so the minimum height holds even if a designer
            // never sets it.
            this.MinDropDownHeight = 200;
            this.ComboStyle = ComboBoxStyle.DropDownList;

            InitializeComponent();

            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Minimum height of the popup when dropped down
        /// </summary>
        public int MinDropDownHeight
        {
            get { return this.iHeightDrop; }
            set { this.iHeightDrop = value; }
        }

        /// <summary>
        /// Wraps the base DropDownStyle
        /// </summary>
        public ComboBoxStyle ComboStyle
        {
            get
            {
                return DropDownStyle;
            }
            set
            {
                DropDownStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the popup window shown when the control is dropped down
        /// </summary>
        public PopupWindow DropDownPopup
        {
            get { return popupForm; }
            set { popupForm = value; }
        }

        /// <summary>
        /// Can be overridden by derived classes to paint the selected item
        /// </summary>
        protected virtual void OnDrawSelectedItem(Graphics graphics, Color foreColor, Rectangle bounds)
        {

        }

        /// <summary>
        /// Can be overidden by derived classes to get the proper size for the control when dropped down
        /// </summary>
        protected virtual Size GetPreferredDropDownSize()
        {
            // The height allows about 18 px per visible item, capped at MaxDropDownItems. For
            // example, 30 items with a cap of 8 gives 144, unless DropDownHeight is larger.
            return new Size(DropDownWidth, Math.Max(DropDownHeight, Math.Min(Items.Count, MaxDropDownItems) * 18));
        }

        /// <summary>
        /// The selected index for the control
        /// </summary>
        public override int SelectedIndex
        {
            // The index is kept here rather than in the base list, because items live in the
            // popup, not in Items.
            get
            {
                return selectedIndex;
            }

            set
            {
                // Repeated assignment of the same index raises no event and no repaint.
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    Invalidate();

                    OnSelectedIndexChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Called before the drop down is shown
        /// </summary>
        protected virtual void OnBeforeDropDown()
        {
            // no default behavior
        }

        /// <summary>
        /// The drop down should be shown
        /// </summary>
        public void ShowDropDown()
        {
            if (GetStyle(ControlStyles.Selectable))
            {
                // The control must be focused in order for the popup to stay open
                Focus();
            }

            // Force repaint of some controls the popup overlaps but for some reason doesn't get repainted
            Refresh();

            // Open the popup infavor of dropping down the combo
            if (popupForm != null)
            {
                Size size;
                // Once the user has resized the popup, that size is reused and the computed size
                // is ignored.
                if (this.fullPopupSize.HasValue)
                {
                    size = this.fullPopupSize.Value;
                }
                else
                {
                    // Example: a preferred size of 150x300 on a 250 px wide control gives a width
                    // of 250 and a height of 300 + the scrollbar height. The height is floored at
                    // MinDropDownHeight and capped at 1200.
                    Size treeSize = GetPreferredDropDownSize();

                    // Tack on the horizontal scrollbar height
                    treeSize.Height += SystemInformation.HorizontalScrollBarHeight;

                    // The with is at least the width of the control
                    treeSize.Width = Math.Max(treeSize.Width, this.Width);

                    // width is never greater than 400, unless the control itself is wider
                    treeSize.Width = Math.Min(treeSize.Width, Math.Max(400, this.Width));

                    // Cant be less than the minimum drop down height
                    treeSize.Height = Math.Max(treeSize.Height, this.MinDropDownHeight);

                    // Dont let it grow larger than 1200 px
                    treeSize.Height = Math.Min(treeSize.Height, 1200);

                    size = treeSize;
                }

                OnBeforeDropDown();

                popupForm.IsClosing = false;
                popupForm.SetDropDownSize(size);
                popupForm.ShowPopup(this.Bounds, this.Parent);
                // Subscribed on every show and removed again in OnDropDownClosed, so the handler
                // never stacks up.
                popupForm.Closed += OnDropDownClosed;
            }

            Invalidate();
        }

        /// <summary>
        /// Windows Proc override
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Left clicks are swallowed so the native list never drops down, and the popup opens
            // instead.
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK)
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref m);

                // Paint the selected item
                if (m.Msg == WM_PAINT)
                {
                    // Drawing happens after the base paint, so derived classes paint the selected
                    // item over the empty native box.
                    using (Graphics graphics = CreateGraphics())
                    {
                        Color foreColor = ForeColor;

                        // The inset keeps the drawing off the border and the drop-down arrow area
                        // on the right.
                        Rectangle bounds = new Rectangle(3, 3, this.Width - 5 - SystemInformation.VerticalScrollBarWidth, this.Height - 6);

                        if (!Enabled)
                        {
                            foreColor = SystemColors.GrayText;
                        }

                        OnDrawSelectedItem(graphics, foreColor, bounds);
                    }
                }
            }
        }

        /// <summary>
        /// Called when the dropdown is closed
        /// </summary>
        private void OnDropDownClosed(object sender, EventArgs e)
        {
            // Save the size it is after being resized
            fullPopupSize = popupForm.GetDropDownSize();

            // Done with the close even handler
            popupForm.Closed -= OnDropDownClosed;
        }
    }
}
