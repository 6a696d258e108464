using System.Xml;

namespace RenvaTia.Templates.Editing.ObjectModel
{
	/// <summary>
	/// Coresponds to the &lt;html &gt; tag which is treated as
	/// a special boundary since this becomes the whole body
	/// of a final Rich E-Mail.
	/// </summary>
	public class HtmlTag: TemplateTagBase
	{
		XmlNode xmlNode = null;

		public HtmlTag()
		{}

		public HtmlTag(XmlNode xmlNode)
		{
			this.xmlNode = xmlNode;
		}

		public override string TagName
		{
			get { return "html"; }
		}

		/// <summary>
		/// Render the contents of this tag in a format suitable for XSL
		/// </summary>
		public override void RenderTemplateXsl(XmlTextWriter writer)
		{
			if (xmlNode != null)
			{
				// With no XmlNode only the children are written, and no html element appears in
				// the XSL output.
				GenericXmlTag.RenderStartTag(writer, xmlNode);
			}
			
			RenderTemplateXslChildren(writer);

			if (xmlNode != null)
			{
				GenericXmlTag.RenderEndTag(writer, xmlNode);
			}
		}
	}
}
