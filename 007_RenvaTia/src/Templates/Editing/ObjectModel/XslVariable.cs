/*
 * Represents an xsl:variable with its required name and select attributes. XSL output writes a
 * self-closing element carrying both attributes. Designer output wraps the base class's rendering
 * in an XslTemplateTag element that carries this node's Guid and a heading label. Setting either
 * property raises a change notification.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.Templates.Editing.ObjectModel
{
    public class XslVariable : DesignableTagBase
    {
        string name;
        string select;

        public XslVariable(XmlNode xmlNode)
        {
            // Both attributes must exist: if either is missing the indexer returns null and
            // reading Value throws a NullReferenceException.
            name = xmlNode.Attributes["name"].Value;
            select = xmlNode.Attributes["select"].Value;
        }

        public override void RenderTemplateXsl(XmlTextWriter writer)
        {
            writer.WriteStartElement(TagName, TemplateSchema.Namespace);
            writer.WriteAttributeString("name", name);
            writer.WriteAttributeString("select", select);
            writer.WriteEndElement();
        }

        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            // The prefixed element name, together with the Guid attribute, ties the designer
            // markup back to this node.
            writer.WriteStartElement("XslTemplateTag:" + TagName);
            writer.WriteAttributeString("Guid", Guid.ToString());
            writer.WriteAttributeString("htmlHeading", "XSL Template: ");

            base.RenderDesignerHtml(writer);

            writer.WriteEndElement();
        }
      
        public override string TagName
        {
            get { return "xsl:variable"; }
        }

        public override string DisplayName
        {
            // Example: a variable named total is shown as "xsl:variable: total".
            get { return TagName + ": " + Name; }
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

        [Category("XSL")]
        public string Select
        {
            get
            {
                return select;
            }
            set
            {
                select = value;
                RaisePropertyChanged();
            }
        }
    }
}
