using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// Token text: XSL with {xpath} parts, each standing for the value the xpath selects from the template data
    /// </summary>
    public static partial class TokenProcessor2
    {
        static readonly XNamespace xsl = "http://www.w3.org/1999/XSL/Transform";
        static readonly Regex xpathPart = new Regex(@"\{([^{}]*)\}");
        static readonly Regex tokenPart = new Regex(@"\{[^{}]*\}|<xsl:");

        /// <summary>
        /// True when the text holds a token ({xpath} part or XSL element) and so has to be processed
        /// </summary>
        public static bool HasTokens(string text)
        {
            return !string.IsNullOrEmpty(text) && tokenPart.IsMatch(text);
        }

        /// <summary>
        /// Runs the token text over the data the navigator stands on and returns the text it outputs
        /// </summary>
        public static string ReplaceTokens(string text, XPathNavigator navigator, bool escape)
        {
            try
            {
                XslCompiledTransform transform = TemplateProcessor.Compile(GetTokenXsl(text, escape));

                using (StringWriter writer = new StringWriter())
                {
                    transform.Transform(navigator, null, writer);

                    return writer.ToString();
                }
            }
            catch (XsltException ex)
            {
                throw new TemplateTokenException(ex.Message, ex);
            }
            catch (XmlException ex)
            {
                throw new TemplateTokenException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The XSL stylesheet that outputs the token text as text. With escape the text outside the {xpath} parts is
        /// taken as typed; without, it is XSL markup.
        /// </summary>
        public static string GetTokenXsl(string text, bool escape)
        {
            XElement template = new XElement(xsl + "template", new XAttribute("match", "/"));

            if (escape)
            {
                template.Add(SplitText(text ?? string.Empty));
            }
            else
            {
                XElement fragment = XElement.Parse("<token xmlns:xsl=\"" + xsl.NamespaceName + "\">" + text + "</token>", LoadOptions.PreserveWhitespace);

                foreach (XText textNode in fragment.DescendantNodes().OfType<XText>().Where(node => node.Parent.Name.Namespace != xsl).ToList())
                {
                    textNode.ReplaceWith(SplitText(textNode.Value));
                }

                template.Add(fragment.Nodes());
            }

            return new XElement(xsl + "stylesheet", new XAttribute("version", "1.0"), new XAttribute(XNamespace.Xmlns + "xsl", xsl.NamespaceName),
                new XElement(xsl + "output", new XAttribute("method", "text")),
                template).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The literal text and value-of elements the text's {xpath} parts stand for
        /// </summary>
        static IEnumerable<XNode> SplitText(string text)
        {
            int position = 0;

            foreach (Match match in xpathPart.Matches(text))
            {
                if (match.Index > position)
                {
                    yield return new XText(text.Substring(position, match.Index - position));
                }

                yield return new XElement(xsl + "value-of", new XAttribute("select", match.Groups[1].Value));
                position = match.Index + match.Length;
            }

            if (position < text.Length)
            {
                yield return new XText(text.Substring(position));
            }
        }
    }
}
