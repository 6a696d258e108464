using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor.Addons.Xml;
using ActiproSoftware.SyntaxEditor;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// XML syntax language for the template editor, with IntelliPrompt quick info and member lists turned off
	/// </summary>
	public class TemplateXmlSyntaxLanguage : XmlSyntaxLanguage
	{
		/// <summary>
		/// Every editor set up through Init on this instance shares this one schema resolver.
		/// </summary>
		private XmlSchemaResolver resolver = new XmlSchemaResolver();

		public TemplateXmlSyntaxLanguage()
		{
			this.IntelliPromptQuickInfoEnabled = false;
			this.IntelliPromptMemberListEnabled = false;
		}

        /// <summary>
        /// Initialize the editor
        /// </summary>
        public void Init(SyntaxEditor syntaxEditor)
        {
            // The language has to be assigned before the resolver is set as its language data.
            syntaxEditor.Document.Language = this;
            syntaxEditor.Document.LanguageData = resolver;
        }
	}
}
