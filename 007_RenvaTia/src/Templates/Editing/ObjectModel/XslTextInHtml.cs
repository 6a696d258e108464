namespace RenvaTia.Templates.Editing.ObjectModel
{
    using System;
    using System.Xml;

    /// <summary>
    /// Designer tag for a literal xsl:text run, shown in the designer as an input between two
    /// optional content markers.
    /// </summary>
    public class XslTextInHtml : DesignableTagBase
    {
        string text;

        Guid labelGuid = Guid.NewGuid();
        Guid contentsGuid = Guid.NewGuid();

        GenericXmlTag labelTag = null;
        GenericXmlTag contentsTag = null;

        GenericXmlTag[] xmlChildTags = null;

        public XslTextInHtml(XmlNode xmlNode)
        {
            // Only the node's text is kept; any markup inside the node is flattened to its text.
            text = xmlNode.InnerText;
        }

        /// <summary>
        /// Write out the tag for view representations
        /// </summary>
        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            writer.WriteStartElement("xslcontents");
            writer.WriteAttributeString("renvatia_renvatiaguid", labelGuid.ToString());
            writer.WriteAttributeString("renvatia_htmloptional", "true");
            writer.WriteAttributeString("renvatia_contenttype", "text/xml");
            writer.WriteAttributeString("renvatia_isvisible", "yes_visible");
            writer.WriteFullEndElement();

            writer.WriteStartElement("input");
            writer.WriteAttributeString("renvatia_renvatiaguid", Guid.ToString());
            writer.WriteAttributeString("type", "text");
            writer.WriteString(text);
            writer.WriteEndElement();

            writer.WriteStartElement("xslcontents");
            writer.WriteAttributeString("renvatia_renvatiaguid", contentsGuid.ToString());
            writer.WriteAttributeString("renvatia_htmloptional", "true");
            writer.WriteAttributeString("renvatia_contenttype", "text/xml");
            writer.WriteAttributeString("renvatia_isvisible", "yes_visible");
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// Write out the tag for Template generation.
        /// </summary>
        public override void RenderTemplateXsl(XmlTextWriter writer)
        {
            writer.WriteStartElement(TagName, TemplateTagBase.XslNamespaceUri);

            // Simply write out the text
            writer.WriteString(text);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Override to perform basic cleanup on the Tag itself.  Called prior to the Cleanup phase of the Editor.  Performance
        /// should be considered when implementing, since this is called once per tag in the tree for each invokation of Cleanup
        /// on the owning document.
        /// </summary>
        public override void Cleanup()
        {
            this.Validate();
        }

        /// <summary>
        /// Override to perform basic cleanup on the Tag itself.  Called prior to the Cleanup phase of the Editor.  Performance
        /// should be considered when implementing, since this is called once per tag in the tree for each invokation of Cleanup
        /// on the owning document.
        /// </summary>
        public override void Fixup()
        {
            // Conversion runs before the xsl:if restructuring, so that restructuring sees the tree
            // as the conversion leaves it.
            ConvertXslValueOf();
            FixupXslIfTag();
        }

        /// <summary>
        /// xsl:if tags that have xsl:value of's on them
        /// </summary>
        void FixupXslIfTag()
        {
            // The first child tag is the last tag we can do anything with.  It is the tag that is the child of all the biggest
            // parents possible.
            TemplateTagBase firstSafeTag = null;

            // The last tag encountered that is still a safe tag
            TemplateTagBase lastSafeTag = null;

            // Check for just the one child
            TemplateTagBase child = null;
            // Only the first child at each level is followed; further siblings are never examined.
            if (childList.Count > 0)
            {
                child = childList[0] as TemplateTagBase;
            }

            TemplateTagBase firstSelect = null;

            // As long as we have a safe tag
            while (child != null)
            {
                // The walk stops at the first tag outside the safe list, so only an unbroken chain
                // of safe first children is moved.
                if (!IsSafeTag(child))
                {
                    break;
                }

                if (firstSafeTag == null)
                {
                    firstSafeTag = child;
                }

                // Track the last one
                lastSafeTag = child;

                // Each later xsl:if overwrites this, so it ends as the deepest xsl:if in the
                // chain.
                if (lastSafeTag.TagName == "xsl:if")
                {
                    firstSelect = lastSafeTag;
                }

                // Track down
                if (child.Children.Length > 0)
                {
                    child = child.Children[0];
                }
                else
                {
                    child = null;
                }
            }

            // If we got an xsl:if
            if (lastSafeTag != null)
            {
                // First link the if directly with its parent
                Parent.ReplaceChild(this, firstSafeTag);

                // REmove all the children, since we are going to add ourself as the only child
                lastSafeTag.ClearChildren();
                lastSafeTag.AddChild(this);

                // So lets make the last matching Xslif a real if condition
                if (firstSelect != null)
                {
                    TemplateTagBase current = firstSafeTag.Parent;
                    // Climbs only while each ancestor has a single child; a branching ancestor
                    // stops the search.
                    while (current != null && current.Children.Length == 1)
                    {
                        if (current.TagName == "xsl:if")
                        {
                            XmlNode originalIf = ((GenericXmlTag) current).XmlNode;
                            XmlNode newIf = ((GenericXmlTag) firstSelect).XmlNode;

                            foreach (XmlAttribute attribute in newIf.Attributes)
                            {
                                // Attributes of the inner xsl:if are copied onto the outer one,
                                // creating any the outer lacks and overwriting those it has.
                                if (originalIf.Attributes[attribute.LocalName] == null)
                                {
                                    XmlAttribute newAttribute = originalIf.OwnerDocument.CreateAttribute(attribute.LocalName);
                                    originalIf.Attributes.Append(newAttribute);
                                }

                                originalIf.Attributes[attribute.LocalName].Value = attribute.Value;
                            }

                            // Swap the value of into it
                            TemplateTagBase newParent = firstSelect.Parent;
                            // Requires the inner xsl:if to have a child; after the copy its first
                            // child takes its place and it is emptied.
                            TemplateTagBase newChild = firstSelect.Children[0];

                            newParent.ReplaceChild(firstSelect, newChild);
                            firstSelect.ClearChildren();

                            break;
                        }

                        current = current.Parent;
                    }
                }
            }

            // Remove ourselves from XmlNode hold on
            ClearChildren();
        }

        /// <summary>
        /// Is the tag considered safe on the conversion to an xsl:if
        /// </summary>
        bool IsSafeTag(TemplateTagBase child)
        {
            switch (child.TagName)
            {
                case "xsl:otherwise":
                case "xsl:when":
                case "html":
                case "text":
                case "xsl:choose":
                case "xsl:if":
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The actual .NET Type Name
        /// </summary>
        public override string TagName
        {
            get { return "text"; }
        }

        /// <summary>
        /// Display Name
        /// </summary>
        public override string DisplayName
        {
            get { return TagName; }
        }

        /// <summary>
        /// Contents of the text tag
        /// </summary>
        [System.ComponentModel.Category("XSL")]
        public string Content
        {
            get { return text; }
        }
    }
}
