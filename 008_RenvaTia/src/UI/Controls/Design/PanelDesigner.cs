using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls.Design
{
    /// <summary>
    /// PanelDesigner class.
    /// </summary>
    /// <remarks>
    /// Provides design mode support for panels hosted in a StoreLabel.
    /// </remarks>
    public class PanelDesigner : ScrollableControlDesigner
    {
        /// <summary>
        /// Initializes a new instance of the PanelDesigner class.
        /// </summary>
        public PanelDesigner()
        {
            // Lets the selection service size the grab handles to the control's own bounds.
            AutoResizeHandles = true;
        }

        /// <summary>
        /// Specifies whether this object can be parented to another.
        /// </summary>
        /// <param name="parentDesigner">The designer to consider as a potential parent.</param>
        /// <returns>
        /// true if able to be parented, otherwise false.
        /// </returns>
        public override bool CanBeParentedTo(IDesigner parentDesigner)
        {
            // Panels may only be dropped into a StoreLabel; a null parent designer or any other
            // container refuses the drop.
            return parentDesigner != null && parentDesigner.Component is StoreLabel;
        }


        /// <summary>
        /// Gets the control glyph.
        /// </summary>
        /// <param name="selectionType">Selection type.</param>
        /// <returns>Control body glyph.</returns>
        protected override ControlBodyGlyph GetControlGlyph(GlyphSelectionType selectionType)
        {
            // Updates Cursor.Current first so the glyph created below captures the cursor this
            // designer wants over the panel body.
            OnSetCursor();

            // An empty bounds rectangle means the glyph takes its hit area from the control
            // itself.
            return new ControlBodyGlyph(Rectangle.Empty, Cursor.Current, Control, this);
        }

        /// <summary>
        /// Designer wrapper.
        /// </summary>
        /// <param name="arg">Event args.</param>
        internal void HandleDragDrop(DragEventArgs arg)
        {
            // These internal wrappers expose the protected drag handlers so the hosting StoreLabel
            // code in this assembly can forward drag events to the panel's designer.
            OnDragDrop(arg);
        }
        /// <summary>
        /// Designer wrapper.
        /// </summary>
        /// <param name="arg">Event args.</param>
        internal void HandleDragEnter(DragEventArgs arg)
        {
            OnDragEnter(arg);
        }
        /// <summary>
        /// Designer wrapper.
        /// </summary>
        /// <param name="arg">Event args.</param>
        internal void HandleDragLeave(EventArgs arg)
        {
            OnDragLeave(arg);
        }
        /// <summary>
        /// Designer wrapper.
        /// </summary>
        /// <param name="arg">Event args.</param>
        internal void HandleDragOver(DragEventArgs arg)
        {
            OnDragOver(arg);
        }
        /// <summary>
        /// Designer wrapper.
        /// </summary>
        /// <param name="arg">Event args.</param>
        internal void HandleGiveFeedback(GiveFeedbackEventArgs arg)
        {
            OnGiveFeedback(arg);
        }

        /// <summary>
        /// Selection rules property.
        /// </summary>
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules selectionRules = base.SelectionRules;
                // A panel inside a StoreLabel is positioned by its parent, so the user can neither
                // resize nor move it; elsewhere the base rules apply unchanged.
                if (Control.Parent is StoreLabel)
                {
                    selectionRules &= ~SelectionRules.AllSizeable;
                    selectionRules |= SelectionRules.Locked;
                }

                return selectionRules;
            }
        }


        /// <summary>
        /// Paints adornments around panel control when the panel's borderStyle is set 'none'.
        /// </summary>
        /// <param name="pe">Paint event args.</param>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            // A panel with a visible border already shows its edges, so the outline is only drawn
            // when there is none.
            if (((Panel)Component).BorderStyle == BorderStyle.None)
            {
                DrawBorder(pe.Graphics);
            }
            base.OnPaintAdornments(pe);
        }

        /// <summary>
        /// Draws a dashed border around the panel.
        /// </summary>
        /// <param name="g">Graphics to paint on.</param>
        protected virtual void DrawBorder(Graphics g)
        {
            Panel panel = (Panel)Component;
            Rectangle clientRectangle;

            if (panel != null && panel.Visible)
            {
                using (Pen pen = CreateBorderPen())
                {
                    clientRectangle = Control.ClientRectangle;
                    // DrawRectangle draws width plus one pixels, so shrinking by one keeps the
                    // right and bottom edges inside; a 100 by 50 client area is outlined from 0,0
                    // to 99,49.
                    clientRectangle.Width--;
                    clientRectangle.Height--;

                    g.DrawRectangle(pen, clientRectangle);
                }
            }
        }
        /// <summary>
        /// Creates the dashed pen for drawing the border of the panel.
        /// </summary>
        protected Pen CreateBorderPen()
        {
            // The dash color contrasts with the background: a dark back color (brightness under
            // 0.5) gets a lighter shade, a light one a darker shade.
            return new Pen(Control.BackColor.GetBrightness() < 0.5 ? ControlPaint.Light(Control.BackColor) : ControlPaint.Dark(Control.BackColor)) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
        }
    }
}
