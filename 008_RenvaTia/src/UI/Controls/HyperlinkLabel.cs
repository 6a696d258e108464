using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A LinkLabel that doesn't require a LinkArea member
    /// </summary>
    public class HyperlinkLabel : Label
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HyperlinkLabel" /> class.
        /// </summary>
        public HyperlinkLabel()
        {
            ForeColor = Color.Blue;
            Font = new Font("Tahoma", Font.Size, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Address opened when the link is clicked
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// Set the address opened when the link is clicked (none for null)
        /// </summary>
        public void SetUrl(string url) => Url = url ?? string.Empty;

        /// <summary>
        /// Open the address, if any
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!string.IsNullOrEmpty(Url))
            {
                Process.Start(Url);
            }
        }
    }
}
