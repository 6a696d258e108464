using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Checks of the templates of the tree before they are saved
    /// </summary>
    public partial class TemplateTree2
    {
        /// <summary>
        /// The check that tells whether a template's XSL has resource objects to store with it
        /// </summary>
        public TemplateResourceInspector CreateProcessor() => new TemplateResourceInspector();
    }

    /// <summary>
    /// Tells whether a template's XSL has resource objects (RenvaTiaSchema.Object with a path) whose files are stored with the template
    /// </summary>
    public class TemplateResourceInspector
    {
        /// <summary>
        /// The result of reading the template's XSL: whether it has resource objects, or why it could not be read
        /// </summary>
        public ProcessingResult Process(TemplateEntity template)
        {
            try
            {
                XDocument xsl = XDocument.Parse(template.Xsl ?? string.Empty, LoadOptions.PreserveWhitespace);
                bool hasReferences = xsl.Descendants(RenvaTiaSchema.Object).Any(element => element.Attributes().Any(attribute => attribute.Name.LocalName.ToLowerInvariant() == "path"));

                return new ProcessingResult(null, hasReferences);
            }
            catch (XmlException ex)
            {
                return new ProcessingResult(ex);
            }
        }
    }
}
