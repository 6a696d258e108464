/*
 * Represents literal xsl:text content in the editor tree. Designer output writes the text raw with
 * angle brackets turned into &lt; and &gt;. XSL output reverses those two replacements and writes
 * the text inside an xsl:text element.
 */
using System;
using System.Xml;

namespace RenvaTia.Templates.Editing.ObjectModel
{
    public class XslTextInText : DesignableTagBase
    {
        string text;

        public XslTextInText(XmlNode xmlNode)
        {
            text = xmlNode.InnerText;
        }

        public XslTextInText(string content)
        {
            text = content;
        }

        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            // Only < and > are replaced before WriteRaw; ampersands and every other character pass
            // through unchanged.
            string replaced = text.Replace("<", "&lt;").Replace(">", "&gt;");
            writer.WriteRaw(replaced);
        }

        public override void RenderTemplateXsl(XmlTextWriter writer)
        {
            // Undoes the designer escaping; the result is written as element text, so the writer
            // escapes any markup characters for the XSL.
            string replaced = text.Replace("&lt;", "<").Replace("&gt;", ">");

            writer.WriteStartElement(TagName, TemplateSchema.Namespace);
            writer.WriteString(replaced);
            writer.WriteEndElement();
        }

        public override string TagName
        {
            get { return "xsl:text"; }
        }

        public override string DisplayName
        {
            get { return TagName; }
        }
    }
}
