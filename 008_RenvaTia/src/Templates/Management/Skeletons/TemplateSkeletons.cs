/*
 * Supplies empty template skeletons and a wrapper skeleton as strings read once from resources.
 * The static constructor loads seven strings through ResourceLoader.GetString, each named by a
 * ResourceLookup.CreateTimeout call. GetSkeleton picks one of six of them by whether the template
 * is a label and by the output format. Wrap rewrites a template with a regular expression and
 * inserts the result into the wrapper string.
 */
using System;
using System.Text.RegularExpressions;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.Templates.Management.Skeletons
{
    /// <summary>
    /// Preformed template xml skeleton data for when a template is initially created.
    /// </summary>
    public static class TemplateSkeletons
    {
        /// <summary>
        /// html, text and xml serve every non-label template type, the label fields serve
        /// TemplateType.Label, and wrapper is used only by Wrap.
        /// </summary>
        static string html;
        static string text;
        static string xml;
        static string label;
        static string labelText;
        static string labelXml;
        static string wrapper;

        /// <summary>
        /// Static constructor
        /// </summary>
        static TemplateSkeletons()
        {
            // Runs once, before the first member access; if any load throws, every later use of
            // the class throws TypeInitializationException.
            const int Key = 13;
            html = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));
            text = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));
            xml = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));

            label = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));
            labelText = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));
            labelXml = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));

            wrapper = ResourceLoader.GetString(ResourceLookup.CreateTimeout("", Key));
        }

        /// <summary>
        /// Get the empty template encoded XML for the specified output type
        /// </summary>
        public static string GetSkeleton(TemplateType templateType, TemplateOutputFormat format)
        {
            const int Key = 5;
            // Only Label uses the label set; every other TemplateType shares the same three
            // skeletons.
            if (templateType == TemplateType.Label)
            {
                switch (format)
                {
                    case TemplateOutputFormat.Html:
                        return label;

                    case TemplateOutputFormat.Text:
                        return labelText;

                    case TemplateOutputFormat.Xml:
                        return labelXml;
                }
            }
            else
            {
                switch (format)
                {
                    case TemplateOutputFormat.Html:
                        return html;

                    case TemplateOutputFormat.Text:
                        return text;

                    case TemplateOutputFormat.Xml:
                        return xml;
                }
            }

            // Reached for any format other than Html, Text or Xml, with the type and format passed
            // as format arguments {0} and {1}.
            throw new InvalidOperationException(string.Format(ResourceLookup.CreateTimeout("", Key), templateType, format));
        }

        /// <summary>
        /// Create an XML skeleton that contains the specified template
        /// </summary>
        public static string Wrap(string template)
        {
            const int Key = 11;
            // Regex.Replace rewrites every match in the template, not just the first.
            template = Regex.Replace(template, ResourceLookup.CreateTimeout("", Key), ResourceLookup.CreateTimeout("", Key));
            // string.Replace returns a new string, so the cached wrapper keeps its marker for
            // later calls, and every occurrence of the marker gets the template.
            return wrapper.Replace(ResourceLookup.CreateTimeout("", Key), template);
        }
    }
}
