/*
 * Paints a 22-pixel header bar with a light grey fill, a separator line along the bottom and the
 * control's Text in bold. All painting happens in OnPaint through double buffering, and the
 * text-changed handler asks for a repaint once the window exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandRibbon.Rendering;
using RenvaTia.ApplicationCore.Appearance;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Control for doing a nice flat header bar
    /// </summary>
    public class SectionHeader : ContainerControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SectionHeader()
        {
            // This is only the default height; the separator is drawn at Height - 1, so it follows
            // any later height.
            Height = 22;
            InitializeComponent();

            // The text is custom-painted, so a change would not show until the handler invalidates
            // the control.
            TextChanged += OnTextChanged;

            // These styles send all painting through OnPaint into an off-screen buffer. Opaque
            // skips background erasing because OnPaint fills the clip area itself.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, true);
        }

        /// <summary>
        /// Just invalidate and repaint when the text changes
        /// </summary>
        private void OnTextChanged(object sender, System.EventArgs e)
        {
            // Before the handle exists there is no window to invalidate, and the first paint draws
            // the current text anyway.
            if (this.IsHandleCreated)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Handle the custom painting
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (RibbonRenderer renderer = GridAppearance.CreateRibbonRenderer())
            {
                using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(238, 238, 238)))
                {
                    // Only the clip rectangle is filled, because that is the area being repainted.
                    e.Graphics.FillRectangle(backBrush, e.ClipRectangle);
                }

                // Separator line along the bottom
                using (Pen outline = new Pen(renderer.ColorTable.MenuSeparator))
                {
                    e.Graphics.DrawLine(outline, 0, Height - 1, Width, Height - 1);
                }

                using (RenderingContext context = GridAppearance.CreateRenderingContext(e.Graphics, renderer, Font, false, Color.FromArgb(90, 90, 90), renderer.ColorTable.RibbonDisabledText))
                using (Font boldFont = new Font(Font, FontStyle.Bold))
                {
                    Rectangle bounds = this.ClientRectangle;
                    // The text is indented 10 pixels, the same as the list box item text.
                    bounds.Offset(10, 0);

                    renderer.DrawText(context, bounds, Text, boldFont, context.StandardNearsideText, DrawState.Default, context.DefaultTextColor);
                }
            }

            base.OnPaint(e);
        }

        #region Designer

        IContainer components;

        /// <summary>
        /// Gets disposed when requested
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Load the designer
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
