using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A help link: clicking it shows its caption (or help text) under its title, or opens its help address
    /// </summary>
    public class HelpLink2 : HyperlinkLabel
    {
        string caption = string.Empty;

        /// <summary>
        /// Title of the help shown
        /// </summary>
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// Text of the help shown
        /// </summary>
        public string Caption
        {
            get { return GetCaption(); }
            set { SetCaption(value); }
        }

        /// <summary>
        /// Longer help text, shown when there is no caption
        /// </summary>
        public string HelpText { get; set; } = string.Empty;

        /// <summary>
        /// Address of a help page opened on click
        /// </summary>
        public string HelpUrl { get; set; } = string.Empty;

        /// <summary>
        /// Keyword of the help topic
        /// </summary>
        public string HelpKeyword { get; set; } = string.Empty;

        public virtual string GetCaption() => caption;

        public virtual void SetCaption(string message) => caption = message ?? string.Empty;

        public virtual string GetText() => Text;

        public virtual void SetText(string labelText) => Text = labelText;

        /// <summary>
        /// Show the help
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (!string.IsNullOrEmpty(HelpUrl))
            {
                Process.Start(HelpUrl);
                return;
            }

            MessageBox.Show(FindForm(), string.IsNullOrEmpty(caption) ? HelpText : caption, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// The help link under its other name
    /// </summary>
    public class HelpLink : HelpLink2
    {
    }
}
