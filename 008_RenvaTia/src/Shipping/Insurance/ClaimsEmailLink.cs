using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Creates a smart link label.
    /// </summary>
    /// <remarks>
    /// Need to create this instead of using LinkLabel, because:
    ///
    /// - for a LinkLabel, the link cannot be in the middle of a sentence... the link must be at the
    ///   end of the text, otherwise it seems to become a nearly unclickable space
    /// - for a LinkLabel, the link must be at the end of a new line, and when resizing the form,
    ///   it will stay on the new line, leaving a lot of space between the previous
    ///   line and the link text.
    ///
    /// On the positive side of things, LinkLabel seems to offer more options for the appearance of the
    /// link, but we probably do not care that much about appearance.
    /// </remarks>
    public class ClaimsEmailLink : AutoHeightTextPanel
    {
        // These hold the information of the location of the word selected
        private Point p1;
        private Point p2;

        // This holds the last state of mouse cursor whether it is over the label or not, since we do not want to
        // change cursor pointer every mouse move.
        private bool cursorOverLabel;

        // The index to the link text within the rich text string
        private int linkIndex;

        /// <summary>
        /// Email address for submitting claims
        /// </summary>
        public const string ClaimsEmailAddress = "claims@insureship.com";

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClaimsEmailLink()
        {
            Text = "";

            SetLinkIndex();
            UpdateTextStyle();
            UpdateLinkLocation();

            Editor.MouseUp += OnMouseUp;
            Editor.MouseMove += OnMouseMove;

            Editor.TextChanged += OnTextChanged;
        }

        /// <summary>
        /// Text has changed
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            SetLinkIndex();
            UpdateTextStyle();
            UpdateLinkLocation();
        }

        /// <summary>
        /// Resize has happened
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            UpdateLinkLocation();
            base.OnResize(e);
        }

        /// <summary>
        /// Mouse up event
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (InLinkArea(e.Location))
            {
                NetworkErrorClassifier.OpenUrl("", this);
            }
        }

        /// <summary>
        /// Mouse move event
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            bool overLabel = InLinkArea(e.Location);

            if (cursorOverLabel != overLabel)
            {
                Cursor = overLabel ? Cursors.Hand : Cursors.Default;
                cursorOverLabel = overLabel;
            }
        }

        /// <summary>
        /// Update the style of the text
        /// </summary>
        private void UpdateTextStyle()
        {
            Editor.Select(linkIndex, "".Length);
            Editor.SelectionFont = new Font(Editor.Font, FontStyle.Underline);
            Editor.SelectionColor = Color.Blue;
            Editor.DeselectAll();
        }

        /// <summary>
        /// Update the location of the link area
        /// </summary>
        private void UpdateLinkLocation()
        {
            p1 = Editor.GetPositionFromCharIndex(linkIndex);
            p2 = Editor.GetPositionFromCharIndex(linkIndex + "".Length);
        }

        /// <summary>
        /// Is the specified point within the link area
        /// </summary>
        private bool InLinkArea(Point point)
        {
            return point.X > p1.X && point.X < p2.X && point.Y > p1.Y && point.Y < p2.Y + LineHeight;
        }

        /// <summary>
        /// Go find what index the email link appears at
        /// </summary>
        private void SetLinkIndex()
        {
            linkIndex = Editor.Text.IndexOf("", StringComparison.OrdinalIgnoreCase);
        }
    }
}
