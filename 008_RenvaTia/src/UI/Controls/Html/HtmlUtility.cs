using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// Work on HTML the templates put out
    /// </summary>
    public static partial class HtmlUtility
    {
        static readonly Regex lineBreaks = new Regex(@"<br\s*/?>|</(p|div|tr|li|h[1-6]|table)\s*>", RegexOptions.IgnoreCase);
        static readonly Regex spaces = new Regex(@"[ \t\r\f\v]+");
        static readonly Regex blankLines = new Regex(@" *\n[ \n]*\n");

        /// <summary>
        /// The plain text of the HTML: its text without tags, scripts and styles, a line break where a line or block ends
        /// </summary>
        public static string SanitizeHtml(string html)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(lineBreaks.Replace(html ?? string.Empty, m => m.Value + "\n"));

            foreach (HtmlNode node in document.DocumentNode.SelectNodes("//script|//style") ?? Enumerable.Empty<HtmlNode>())
            {
                node.Remove();
            }

            string text = spaces.Replace(WebUtility.HtmlDecode(document.DocumentNode.InnerText).Replace('\u00a0', ' '), " ");
            return blankLines.Replace(text, "\n\n").Trim();
        }
    }
}
