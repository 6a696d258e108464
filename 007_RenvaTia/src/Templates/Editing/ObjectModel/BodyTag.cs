using System.Windows.Forms;
using System.Xml;

namespace RenvaTia.Templates.Editing.ObjectModel
{
	/// <summary>
	/// Corresponds to the &lt;body&gt; tag which is the WYSIWYG boundary between
	/// XSL content, text content, and design time content.
	/// </summary>
	public class BodyTag: TemplateTagBase
	{
		XmlNode xmlNode = null;

		public BodyTag()
		{}

		public BodyTag(XmlNode xmlNode)
		{
			this.xmlNode = xmlNode;
		}

		public override string TagName
		{
			get { return "body"; }
		}

		/// <summary>
		/// Render the contents of this tag in a format suitable for XSL
		/// </summary>
		public override void RenderTemplateXsl(XmlTextWriter writer)
		{
			// With no XmlNode only the children are written, and no body element appears in the
			// XSL output.
			if (xmlNode != null)
			{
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
