/*
 * Models an xsl:template element in the template editor's tree, keeping its optional name and
 * match attributes. Designer HTML first checks the whole subtree for more than one body or html
 * tag, then renders the children. XSL output writes the element with only its non-empty attributes
 * around the children's output. Body locates the page body two levels down, and setting Name or
 * Match raises a change notification.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace RenvaTia.Templates.Editing.ObjectModel
{
    public class XslTemplate : DesignableTagBase
    {
        /// <summary>
        /// An empty string means the attribute is absent; RenderTemplateXsl and DisplayName both
        /// skip empty values.
        /// </summary>
        string match = "";
        string name = "";

        public XslTemplate(XmlNode xmlNode)
        {
            // A missing attribute leaves the field empty rather than null.
            if (xmlNode.Attributes["name"] != null)
            {
                this.name = xmlNode.Attributes["name"].Value;
            }
       
            if (xmlNode.Attributes["match"] != null)
            {
                match = xmlNode.Attributes["match"].Value;
            }
        }

        [Browsable(false)]
        public BodyTag Body
        {
            get
            {
                // Searches only two levels: a body that is a direct child of a top-level html tag;
                // a deeper body, or one under any other tag, yields null.
                foreach (TemplateTagBase tag in childList)
                {
                    if (tag is HtmlTag)
                    {
                        foreach (TemplateTagBase child in tag.Children)
                        {
                            if (child is BodyTag)
                            {
                                return (BodyTag) child;
                            }
                        }
                    }
                }

                return null;
            }
        }

        public string RenderDesignerHtml()
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
                // The result is read from stringWriter after rendering, so the indented markup is
                // returned as one string.
                xmlWriter.Formatting = Formatting.Indented;

                RenderDesignerHtml(xmlWriter);

                return stringWriter.ToString();
            }
        }

        public override void RenderDesignerHtml(System.Xml.XmlTextWriter writer)
        {
            // Counts across the whole subtree, so two body tags in different branches still throw;
            // one of each, or none, passes.
            if (CountChildTags("body", this.Children) > 1 || CountChildTags("html", this.Children) > 1)
            {
                throw new Exception("A template must only have one body and one html tag.");
            }

            RenderDesignerHtmlChildren(writer);
        }

        public override void RenderTemplateXsl(System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement(this.TagName, TemplateSchema.Namespace);

            if (name != "")
            {
                writer.WriteAttributeString("name", name);
            }
            if (match != "")
            {
                writer.WriteAttributeString("match", match);
            }

            this.RenderTemplateXslChildren(writer);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Recursive depth-first count. tagName is lowercased but child.TagName is compared as it
        /// stands, so only lowercase tag names match.
        /// </summary>
        int CountChildTags(string tagName, TemplateTagBase[] tags)
        {
            int total = 0;

            foreach (TemplateTagBase child in tags)
            {
                // Check the tag itself
                if (tagName.ToLower() == child.TagName)
                {
                    total++;
                }

                // Check the tags children
                total += CountChildTags(tagName, child.Children);
            }

            return total;
        }

        public override string TagName
        {
            get { return "xsl:template"; }
        }

        public override string DisplayName
        {
            get
            {
                // Example: name row and match / give "xsl:template: row (/)"; with neither set it
                // is just "xsl:template".
                string displayName = TagName;

                if (name != "")
                {
                    displayName = displayName + ": " + name;
                }

                if (match != "")
                {
                    displayName = displayName + " (" + match + ")";
                }

                return displayName;
            }
        }

        [Category("XSL")]
        public string Match
        {
            get
            {
                return match;
            }
            set
            {
                match = value;
                // Raised on every set, even when the value does not change.
                RaisePropertyChanged();
            }
        }

        [Category("XSL")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                RaisePropertyChanged();
            }
        }
    }
}
