using System;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// The base of the footnotes a rate grid shows under its rates
    /// </summary>
    public class RatingEditorBase : UserControl
    {
        /// <summary>
        /// Occurs when the footnote changed something the rates depend on (the grid passes it on)
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Whether the user can take the footnote away
        /// </summary>
        public virtual bool IsRemovable => false;

        /// <summary>
        /// Whether the footnote has something to show
        /// </summary>
        public virtual bool IsFootnoteVisible => false;

        /// <summary>
        /// Raise the Changed event
        /// </summary>
        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
