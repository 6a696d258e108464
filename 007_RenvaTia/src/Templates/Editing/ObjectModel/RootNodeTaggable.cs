using Selteza.Shared.UI;
using System;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text.RegularExpressions;

namespace RenvaTia.Templates.Editing.ObjectModel
{
    /// <summary>
    /// Occurs when a property of a tag has been changed.
    /// </summary>
    public delegate void TagPropertyChangedHandler(object sender, bool markupChange);

    /// <summary>
    /// Implements XSL&lt;for-each&gt;
    /// </summary>
    public partial class XslForEach : DesignableTagBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XslForEach(XmlNode xmlNode)
        {
            this.guid = Guid.NewGuid();
            // equivGuid marks the closing designer action tag, which
            // GetEquivalentActionTagForTemplate searches for.
            equivGuid = Guid.NewGuid();
            startActionTag = null;
            endActionTag = null;

            // A for-each with no select attribute throws NullReferenceException here.
            select = ((XmlAttribute)xmlNode.Attributes["select"]).Value;
            // The caption defaults to select. RenderTemplateXsl only stores a caption that differs
            // from select.
            caption = select;

            // Look for previously defined caption information, and insert it back in
            XmlComment previousCaption = xmlNode.FirstChild as XmlComment;
            if (previousCaption != null)
            {
                // The two-character pads match the "((" and "))" written by RenderTemplateXsl. For
                // example, "RenvaTiaCaptionBegin((Items))RenvaTiaCaptionEnd" yields "Items".
                string pattern = @"RenvaTiaCaptionBegin\(\((?<Caption>.*)\)\)RenvaTiaCaptionEnd";

                Match match = Regex.Match(previousCaption.Value, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);
                if (match.Success)
                {
                    caption = match.Groups["Caption"].Value;
                }

                // The comment is stripped once read, because RenderTemplateXsl writes it back from
                // caption and keeping it would leave two copies. Only the first child is ever
                // examined.
                if (match.Success)
                {
                    xmlNode.RemoveChild(xmlNode.FirstChild);
                }
            }
        }

        /// <summary>
        /// Renders the html that represents this object within the document
        /// </summary>
        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            writer.WriteStartElement("RenvaTiaTag");
            writer.WriteAttributeString("Guid", guid.ToString());
            writer.WriteAttributeString("DisplayStyle", "XslForEach");

            // The designer markup is an opening action tag, then the children, then a closing
            // action tag carrying equivGuid.
            writer.WriteStartElement("RenvaTiaActionTag");
            writer.WriteAttributeString("Guid", Guid.ToString());
            writer.WriteAttributeString("TemplateTagGuid", "00000000-0000-0000-0000-000000000000");
            writer.WriteAttributeString("DisplayStyle", "XslForEach");
            // This writes an explicit end tag rather than the empty-element form.
            writer.WriteFullEndElement();

            RenderDesignerHtmlChildren(writer);

            writer.WriteStartElement("RenvaTiaActionTag");
            writer.WriteAttributeString("Guid", this.equivGuid.ToString());
            writer.WriteAttributeString("TemplateTagGuid", "00000000-0000-0000-0000-000000000000");
            writer.WriteAttributeString("DisplayStyle", "XslForEach");
            writer.WriteFullEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Generate the xsl-element content for this tag
        /// </summary>
        public override void RenderTemplateXsl(XmlTextWriter writer)
        {
            writer.WriteStartElement(TagName, TemplateXslHelper.XslNamespace);
            writer.WriteAttributeString("select", select);

            // A caption equal to select is not stored; the constructor's default restores it on
            // load.
            if (caption != select)
            {
                // This must be the first child, since the constructor only checks FirstChild.
                writer.WriteComment("RenvaTiaCaptionBegin((" + caption + "))RenvaTiaCaptionEnd");
            }

            RenderTemplateXslChildren(writer);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Called indicating that the tag should do a final cleanup of itself, if needed, before actual printing
        /// </summary>
        public override void Fixup()
        {
            bool meaningful = HasMeaningfulChildren();

            if (!meaningful)
            {
                // The three helper tags are checked only when the tag's own children have nothing
                // meaningful.
                meaningful = buttonFillRemovalTag.HasMeaningfulChildren() || quantityTag.HasMeaningfulChildren() || captionValueTag.HasMeaningfulChildren();
            }

            // If we have nothing meaningful, just remove ourself.  No need to keep around an empty context switch.
            if (!meaningful)
            {
                Remove(false);
            }
        }

        /// <summary>
        /// Return the ado tag for when it is an interactive tag in an editor
        /// </summary>
        GenericXmlTag GetEquivalentActionTagForTemplate()
        {
            // This is a linear scan of every descendant and returns null when none matches. A
            // RenvaTiaActionTag without a Guid attribute throws here.
            foreach (TemplateTagBase tag in XslTemplate.GetAllDescendants())
            {
                GenericXmlTag designerTag = tag as GenericXmlTag;

                if (designerTag != null && designerTag.TagName == "RenvaTiaActionTag" &&
                    ((XmlAttribute) designerTag.XmlNode.Attributes["Guid"]).Value == equivGuid.ToString())
                {
                    return designerTag;
                }
            }

            return null;
        }


        /// <summary>
        /// This object's tag name
        /// </summary>
        public override string TagName
        {
            get
            {
                return "for-each";
            }
        }

        /// <summary>
        /// The text to display in the editing of this tag
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // For example, select "Order/Item" with no stored caption gives "for-each
                // (Order/Item)".
                return TagName + " (" + Caption + ")";
            }
        }

        /// <summary>
        /// The XPATH expression to use as the context for the for-each
        /// </summary>
        [Category("XSL")]
        public string Select
        {
            get
            {
                return select;
            }
            set
            {
                // Caption is not updated here, so a caption that matched the old select now
                // differs and is written out as a comment.
                select = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// The caption to show for the tag
        /// </summary>
        [Category("Display")]
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                // A null value throws NullReferenceException before this check runs.
                if (value.IndexOf("/") != -1)
                {
                    throw new Exception("Caption cannot contain / characters.");
                }

                if (value.IndexOf("--") != -1)
                {
                    throw new Exception("Caption cannot contain -- characters.");
                }

                caption = value;

                // Unlike Select, a caption change only repaints; no RaisePropertyChanged is
                // raised.
                designerElement.Refresh();
                ((System.Windows.Forms.Control)htmlControl).Refresh();
            }
        }
    }
}
