using System;
using System.Drawing;
using System.IO;
using HtmlAgilityPack;

namespace RenvaTia.UI.Controls.Html
{
    /// <summary>
    /// Work on HTML shown in an HtmlView
    /// </summary>
    public static partial class HtmlUtility
    {
        /// <summary>
        /// Writes the size of each local image into its img tag that has none, so the HTML keeps the sizes once saved or sent
        /// </summary>
        public static void ApplyImageSizes(HtmlView view)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(view.GetHtml());
            bool changed = false;

            foreach (HtmlNode image in document.DocumentNode.SelectNodes("//img[@src]") ?? new HtmlNodeCollection(null))
            {
                if (image.Attributes["width"] != null || image.Attributes["height"] != null ||
                    !Uri.TryCreate(image.GetAttributeValue("src", string.Empty), UriKind.Absolute, out Uri source) || !source.IsFile || !File.Exists(source.LocalPath))
                {
                    continue;
                }

                using (Image picture = Image.FromFile(source.LocalPath))
                {
                    image.SetAttributeValue("width", picture.Width.ToString());
                    image.SetAttributeValue("height", picture.Height.ToString());
                    changed = true;
                }
            }

            if (changed)
            {
                view.SetHtml(document.DocumentNode.OuterHtml);
            }
        }
    }
}
