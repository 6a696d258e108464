namespace RenvaTia.Templates.Editing.ObjectModel
{
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Designer tag for an xsl:if whose caption and visibility persist in an XML comment placed
    /// first inside the element.
    /// </summary>
    public class XslIf : DesignableTagBase
    {
        string test = string.Empty;
        string caption = string.Empty;

        Guid guid = Guid.NewGuid();
        Guid contentsGuid = Guid.NewGuid();

        GenericXmlTag ifTag = null;
        GenericXmlTag contentsTag = null; 

        public XslIf(XmlNode xmlNode)
        {
            // A missing test attribute makes the indexer return null and this line throw, so every
            // xsl:if node must carry one.
            test = ((XmlNode) xmlNode.Attributes["test"]).Value;
            // The caption defaults to the test text; RenderTemplateXsl relies on this to skip
            // writing CAPTION when the two still match.
            caption = test;

            XmlComment comment = xmlNode.FirstChild as XmlComment;
            if (comment != null)
            {
                // Matches text such as CAPTION="Has items"/ in the leading comment; the greedy
                // group runs to the last quote-slash pair on a line.
                string captionPattern = @"CAPTION=\u0022(?<text>.*)\u0022\u002F";
                string displayPattern = @"DISPLAY=\u0022(?<text>.*)\u0022\u002F";

                // If the caption is specified, take it
                Match captionMatch = Regex.Match(comment.Value, captionPattern, RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
                Match displayMatch = Regex.Match(comment.Value, displayPattern, RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);

                if (captionMatch.Success)
                {
                    caption = captionMatch.Groups["text"].Value;
                }

                if (displayMatch.Success)
                {
                    // A DISPLAY value that Convert.ToBoolean cannot parse, such as "maybe", is
                    // ignored and Visible keeps its current value.
                    try
                    {
                        Visible = Convert.ToBoolean(displayMatch.Groups["text"].Value);
                    }
                    catch { }
                }

                // If we matched any the remove XMLNODE
                if (captionMatch.Success || displayMatch.Success)
                {
                    // The settings comment is dropped so it is not also loaded as a child of the
                    // tag; it is written again from the properties on output.
                    xmlNode.RemoveChild(xmlNode.FirstChild);
                }
            }
        }

        /// <summary>
        /// Write out the tag for view representations
        /// </summary>
        public override void RenderDesignerHtml(XmlTextWriter writer)
        {
            writer.WriteStartElement("xslif");
            writer.WriteAttributeString("renvatia_renvatiaguid", guid.ToString());
            writer.WriteAttributeString("renvatia_isvisible", Visible ? "yes_visible" : "not_visible");

            // The contents marker carries the tag's own Guid, while the closing marker uses
            // contentsGuid; GetPostContentTag searches by contentsGuid.
            writer.WriteStartElement("xslcontents");
            writer.WriteAttributeString("renvatia_renvatiaguid", Guid.ToString());
            writer.WriteAttributeString("renvatia_contenttype", "text/xml");
            writer.WriteAttributeString("renvatia_isvisible", "yes_visible/caption=\"\"");
            writer.WriteFullEndElement();

            this.RenderDesignerHtmlChildren(writer);

            writer.WriteStartElement("xslpostcontents");
            writer.WriteAttributeString("renvatia_renvatiaguid", contentsGuid.ToString());
            writer.WriteAttributeString("renvatia_contenttype", "text/xml");
            writer.WriteAttributeString("renvatia_isvisible", "yes_visible/caption=\"\"");
            writer.WriteFullEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Write out the tag for Template generation.
        /// </summary>
        public override void RenderTemplateXsl(XmlTextWriter writer)
        {
            // <xsl:if>
            writer.WriteStartElement(TagName, TemplateTagBase.XslNamespaceUri);
            writer.WriteAttributeString("test", test);

            // Add a comment to define the caption and display
            string comment = "DISPLAY=\"" + Visible.ToString() + "\"";

            // Comment caption
            if (caption != test)
            {
                comment += " CAPTION=\"" + caption + "\"";
            }

            // Must be written before the children so it becomes the first child, the only place
            // the constructor looks for it.
            writer.WriteComment(comment);

            this.RenderTemplateXslChildren(writer);

            // End </xsl:if>
            writer.WriteEndElement();
        }

        /// <summary>
        /// Override to perform basic cleanup on the Tag itself.  Called prior to the Cleanup phase of the Editor.  Performance
        /// should be considered when implementing, since this is called once per tag in the tree for each invokation of Cleanup
        /// on the owning document.
        /// </summary>
        public override void Fixup()
        {
            bool cleanup = CleanupEmptyTag();

            if (!cleanup)
            {
                // Skipped when the tag itself was already judged empty; otherwise the whole
                // construct goes if its contents are empty, whitespace only, or a no-op.
                cleanup = contentsTag.CleanupEmptyTag() || contentsTag.ContainsOnlyWhitespace<TemplateTagBase>() || CheckForNoOp();
            }

            // It means we could cleanup the <if> condition and the contents and nothing is inside of the contents.  This is an empty if loop
            // and we can cleanup the whole contruct.  If there was anything containted in the <if> other than the content tags, we wont cleanup.
            if (cleanup)
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Get the Tag that represents the contents part of this tag
        /// </summary>
        GenericXmlTag GetPostContentTag()
        {
            // Scans every descendant of the template, so the cost grows with document size on each
            // call.
            foreach (TemplateTagBase tag in XslTemplate.GetAllDescendants())
            {
                GenericXmlTag genericTag = tag as GenericXmlTag;

                if (genericTag != null)
                {
                    if (genericTag.TagName == "xslpostcontents")
                    {
                        if (((XmlNode) genericTag.XmlNode.Attributes["renvatia_renvatiaguid"]).Value == contentsGuid.ToString())
                        {
                            return genericTag;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The actual .NET Type Name
        /// </summary>
        public override string TagName
        {
            get { return "xsl:if"; }
        }

        /// <summary>
        /// Display Name
        /// </summary>
        public override string DisplayName
        {
            get { return "xsl:if '" + Caption + "'"; }
        }


        #region Properties available in the Properties Window
        /// <summary>
        /// The XSL test
        /// </summary>
        [Category("XSL")]
        public string Test
        {
            get { return test; }
            set { test = value; RaisePropertyChanged(); }
        }

        /// <summary>
        /// Caption to be used for display in the Editor
        /// </summary>
        [Category("Display")]
        public string Caption
        {
            get { return caption; }
            set 
            {
                // Double quotes would end the CAPTION value early in the settings comment and
                // break parsing on reload.
                if (value.IndexOf("\"") != -1)
                {
                    throw new Exception("You may not put double quotes in your Caption.");
                }

                caption = value; 
                ifTag.Refresh(); 
                htmlControl.Refresh(); 
            }
        }

        /// <summary>
        /// Whether to display in the editor view.
        /// </summary>
        [Category("Display")]
        public bool Display
        {
            get { return Visible; }
        }
        #endregion
    }
}
