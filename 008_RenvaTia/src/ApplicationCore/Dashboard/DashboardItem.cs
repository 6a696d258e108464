using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Holder class for a parseable block of text of arbitrary length
    /// </summary>
    public abstract class DashboardItem
    {
        /// <summary>
        /// The text of the item, without its markup
        /// </summary>
        public string Text
        {
            get { return formattedText; }
            set { formattedText = value; }
        }

        public LinkArea LinkArea
        {
            get { return linkArea; }
            set { linkArea = value; }
        }

        public void ApplyTo(Control control)
        {
            ApplyToControl(control);
        }

        private string formattedText;
        private LinkArea linkArea;
        private static Regex pattern;

        static DashboardItem()
        {
            pattern = new Regex(@"\x1b\[(?'formatText'[^\x1b]{1,})\x1b\(link\)\[\[(?'linkText'[^\x1b]{1,})\x1b\(/link\)\x1b\[/(?'formatText'[^\x1b]{1,})\](?'unLinkedText'[^\x1b]{0,})", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        }

        /// <summary>
        /// Applies the item to the given control.
        /// </summary>
        protected abstract void ApplyToControl(Control control);

        /// <summary>
        /// Pases a textstring to build a formattedtext
        /// </summary>
        /// <param name="text"></param>
        protected DashboardItem(string text)
        {
            Match m = pattern.Match(text);

            if (!m.Success)
            {
                //No format
                formattedText = text;
                return;
            }

            //Get the preformatted text
            string preLinkText = m.Groups["formatText"].Value;

            //Get the linktext
            string linkText = m.Groups["linkText"].Value;

            //Get the unlinked text
            string unlinkedText = m.Groups["unLinkedText"].Value;

            //Bind them all together
            formattedText = preLinkText + linkText + unlinkedText;

            //Create the linkarea for this link
            linkArea = new LinkArea(preLinkText.Length,linkText.Length);

            return;
        }
    }
}
