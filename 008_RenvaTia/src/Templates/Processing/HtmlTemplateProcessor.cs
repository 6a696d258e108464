using System;
using System.IO;
using HtmlAgilityPack;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Walks the images of template html and hands each one's attribute, address and file name to a callback, which may point it elsewhere
    /// </summary>
    public class HtmlTemplateProcessor
    {
        /// <summary>
        /// Whether images in local files are handed to the callback
        /// </summary>
        public bool ProcessLocalResources { get; set; }

        /// <summary>
        /// Whether images on the web (http, https) are handed to the callback
        /// </summary>
        public bool ProcessOnlineResources { get; set; }

        /// <summary>
        /// The html after the callback has seen each image it is asked to process
        /// </summary>
        public string ProcessResources(string html, Action<HtmlAttribute, Uri, string> process)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html ?? string.Empty);

            HtmlNodeCollection images = document.DocumentNode.SelectNodes("//img[@src]");
            if (images == null)
            {
                return html;
            }

            foreach (HtmlNode image in images)
            {
                HtmlAttribute source = image.Attributes["src"];

                Uri uri;
                if (!Uri.TryCreate(source.Value, UriKind.Absolute, out uri))
                {
                    continue;
                }

                bool online = uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
                if ((uri.IsFile && ProcessLocalResources) || (online && ProcessOnlineResources))
                {
                    process(source, uri, Path.GetFileName(uri.LocalPath));
                }
            }

            return document.DocumentNode.OuterHtml;
        }
    }
}
