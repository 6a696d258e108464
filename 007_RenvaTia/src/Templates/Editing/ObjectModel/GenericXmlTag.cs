using System;
using System.Xml;


namespace RenvaTia.Templates.Editing.ObjectModel
{
	/// <summary>
	/// Represents any tag that is valid HTML
	/// </summary>
	public class GenericXmlTag: TemplateTagBase
	{
		XmlNode xmlNode;

		/// <summary>
		/// Construction
		/// </summary>
		public GenericXmlTag(XmlNode xmlNode)
		{
			this.xmlNode = xmlNode;
		}

		/// <summary>
		/// The associated XML tag name
		/// </summary>
		public override string TagName
		{
			// Lower-cased so names compare the same whatever the source case: "DIV" gives "div".
			get { return xmlNode.LocalName.ToLower(); }
		}

		/// <summary>
		/// Gets the underying XmlNode being represented
		/// </summary>
		public XmlNode XmlNode
		{
			get { return xmlNode; }
		}

		/// <summary>
		/// Render the contents of this tag in a format suitable for XSL
		/// </summary>
		public override void RenderTemplateXsl(XmlTextWriter writer)
		{
			RenderStartTag(writer, xmlNode);

			RenderTemplateXslChildren(writer);

			RenderEndTag(writer, xmlNode);
		}

		/// <summary>
		/// Indicates if the parent of this XML tag is one of a fixed set of tag names
		/// </summary>
		bool IsFixedTag
		{
			get
			{
				// Needs a parent; a tag with no parent throws here.
				switch (Parent.TagName)
				{
					case "template":
					case "head":
					case "style":
					case "title":
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// This is just a helper method to make sure render start tags the same way everywhere
		/// </summary>
		public static void RenderStartTag(XmlTextWriter writer, XmlNode xmlNode)
		{
			XmlCharacterData charTag = xmlNode as XmlCharacterData;

			// This is not a proper "start" tag (CDATA) just render it out
			if (charTag != null)
			{
				// Character data has no separate end tag, and RenderEndTag writes nothing for it.
				charTag.WriteTo(writer);
				return;
			}

			XmlElement element = xmlNode as XmlElement;

			if (element != null)
			{
				// Prefix and namespace are kept so prefixed elements keep their namespace in the
				// output.
				writer.WriteStartElement(element.Prefix, element.LocalName, element.NamespaceURI);
				
				if (element.HasAttributes)
				{
					foreach (XmlAttribute attribute in element.Attributes)
					{
						attribute.WriteTo(writer);
					}
				}
			}
		}

		/// <summary>
		/// This is just a helper method to make sure the end tags are rendered the same way everywhere
		/// </summary>
		public static void RenderEndTag(XmlTextWriter writer, XmlNode xmlNode)
		{
			XmlElement element = xmlNode as XmlElement;

			if (element != null)
			{
				// An element that was self-closing in the source stays self-closing. Any other
				// element gets an explicit end tag even with no children, as in "<div></div>".
				if (element.IsEmpty)
				{
					writer.WriteEndElement();
				}
				else
				{
					writer.WriteFullEndElement();
				}
			}
		}
	}
}
