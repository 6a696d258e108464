using System;
using System.Windows.Forms;
using Divelements.SandRibbon;
using Drawing = System.Drawing;

namespace RenvaTia
{
    /// <summary>
    /// A ribbon control that is simply a button with an image.
    /// </summary>
    public class PictureButton : ControlContainerBase
    {
        // Events
        private event EventHandler doubleClickEvent;
        /// <summary>
        /// Own backing events let Click and DoubleClick be raised from the ribbon mouse overrides
        /// below.
        /// </summary>
        private event EventHandler clickEvent;

        /// <summary>
        /// Double-Click event
        /// </summary>
        public event EventHandler DoubleClick
        {
            add
            {
                doubleClickEvent += value;
            }
            remove
            {
                doubleClickEvent -= value;
            }
        }

        /// <summary>
        /// Click event
        /// </summary>
        public event EventHandler Click
        {
            add
            {
                clickEvent += value;
            }
            remove
            {
                clickEvent -= value;
            }
        }

        // The cursor to show when hovering over the image
        private Cursor hoverCursor = Cursors.Default;

        /// <summary>
        /// Constructor
        /// </summary>
        public PictureButton()
            : base(new PictureBox())
        {
        }

        /// <summary>
        /// The PictureBox control
        /// </summary>
        public PictureBox PictureBox
        {
            // Always a PictureBox because the constructor passes one to the base.
            get { return Control as PictureBox; }
        }

        /// <summary>
        /// The cursor to display when the mouse hovers over the control.
        /// </summary>
        public Cursor HoverCursor
        {
            get { return hoverCursor;  }
            set { hoverCursor = value; }
        }
               
        /// <summary>
        /// Control clicked
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only raise the click if released over the control
            Drawing.Rectangle bounds = BoundsWithoutPadding;

            // Raised on mouse-up only when released inside the unpadded bounds, so pressing and
            // dragging off cancels the click.
            if (bounds.Contains(e.X, e.Y) && clickEvent != null)
            {
                clickEvent(this, EventArgs.Empty);
            }
            
            // The base handler runs after the click, whether or not a click was raised.
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Control double-clicked
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Unlike Click, the double-click is raised with no bounds check, anywhere in the
            // control.
            base.OnMouseDoubleClick(e);

            if (doubleClickEvent != null)
            {
                doubleClickEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mouse moved in the control; set the hover cursor if needed
        /// </summary>
        protected override void OnSetCursor(Drawing.Point position)
        {
            // Only want to do this if they hover over the image
            Drawing.Rectangle bounds = BoundsWithoutPadding;

            // The hover cursor applies only over the image area; the padding keeps the base
            // cursor.
            if (bounds.Contains(position))
            {
                Cursor.Current = hoverCursor;
            }
            else
            {
                base.OnSetCursor(position);
            }
        }
    }
}
