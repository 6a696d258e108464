namespace RenvaTia.Templates.Editing.ObjectModel
{
    using System;
    using System.Xml;

    /// <summary>
    /// Designer tag for xsl:value-of; only the select expression is kept and written back.
    /// </summary>
    public class XslValueOf : DesignableTagBase
    {
        private Guid labelGuid = Guid.NewGuid();
        private Guid contentsGuid = Guid.NewGuid();

        private GenericXmlTag labelTag = null;
        private GenericXmlTag contentsTag = null;

        private GenericXmlTag[] xmlChildTags = null;

        private string select;

        public XslValueOf(XmlNode xmlNode)
        {
            // A missing select attribute makes this throw, so each xsl:value-of node must carry
            // one.
            select = ((XmlNode) xmlNode.Attributes["select"]).Value;
        }

        /// <summary>
        /// Write out the tag for view representations
        /// </summary>
        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            writer.WriteStartElement("xslvalueof");
            writer.WriteAttributeString("renvatia_renvatiaguid", labelGuid.ToString());
            writer.WriteAttributeString("renvatia_htmloptional", "true");
            writer.WriteAttributeString("renvatia_contenttype", "text/xml");
            writer.WriteAttributeString("renvatia_isvisible", "yes_visible");
            writer.WriteFullEndElement();

            writer.WriteStartElement("input");
            writer.WriteAttributeString("renvatia_renvatiaguid", Guid.ToString());
            writer.WriteAttributeString("type", "text");
            writer.WriteString(select);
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
            // <xsl:value-of>
            writer.WriteStartElement(TagName, TemplateTagBase.XslNamespaceUri);

            // The element is always written empty; any children this tag held are not output.
            writer.WriteAttributeString("select", select);

            // End </xsl:value-of>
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
            // Conversion runs before the restructuring, so FixupXslIfTag sees the tree as the
            // conversion leaves it.
            ConvertXslValueOf();
            FixupXslIfTag();
        }

        /// <summary>
        /// For selects, like xsl:value-of select="[some select statement], that requires contains parent
        /// tags around it, identify the tags to be replaced and handle that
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
            // Follows the first child at each level only; siblings after it are not considered.
            if (childList.Count > 0)
            {
                child = childList[0] as TemplateTagBase;
            }

            TemplateTagBase firstSelect = null;

            // As long as we have a safe tag
            while (child != null)
            {
                // The first tag outside the safe list ends the walk, so only an unbroken chain of
                // safe first children is moved.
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

                // Overwritten on each later xsl:if, so it ends as the deepest xsl:if found.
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
                    // Climbs only through ancestors with exactly one child; the first branching
                    // ancestor ends the search.
                    while (current != null && current.Children.Length == 1)
                    {
                        if (current.TagName == "xsl:if")
                        {
                            XmlNode originalIf = ((GenericXmlTag) current).XmlNode;
                            XmlNode newIf = ((GenericXmlTag) firstSelect).XmlNode;

                            // Copies every attribute of the inner xsl:if onto the outer one,
                            // adding any missing and overwriting those present, so the outer takes
                            // the inner test.
                            foreach (XmlAttribute attribute in newIf.Attributes)
                            {
                                if (originalIf.Attributes[attribute.LocalName] == null)
                                {
                                    XmlAttribute newAttribute = originalIf.OwnerDocument.CreateAttribute(attribute.LocalName);
                                    originalIf.Attributes.Append(newAttribute);
                                }

                                originalIf.Attributes[attribute.LocalName].Value = attribute.Value;
                            }

                            // Swap the value of into it
                            TemplateTagBase newParent = firstSelect.Parent;
                            // Requires the inner xsl:if to have a child; that first child takes
                            // its place and the inner tag is emptied.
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
            // Only these tag names may be lifted above the value-of; any other name stops the
            // walk.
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
        /// The actual .NET Type Name.
        /// </summary>
        public override string TagName
        {
            get { return "xsl:value-of"; }
        }

        /// <summary>
        /// Display Name
        /// </summary>
        public override string DisplayName
        {
            get { return TagName + " select=\"" + Select + "\""; }
        }

        /// <summary>
        /// The XSL select
        /// </summary>
        [System.ComponentModel.Category("XSL")]
        public string Select
        {
            get { return select; }
        }

    }
}
