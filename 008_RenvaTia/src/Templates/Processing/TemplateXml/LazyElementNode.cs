using System;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// Element whose content is lazily computed text
    /// </summary>
    public class LazyElementNode : TemplateElementNode
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LazyElementNode(ProcessingContext referenceExtractor, string name, Func<object> textFactory)
            : base(referenceExtractor, name, MakeOutline(referenceExtractor, textFactory))
        {

        }

        /// <summary>
        /// Make an outline for the text
        /// </summary>
        private static ElementOutline MakeOutline(ProcessingContext referenceExtractor, Func<object> textFactory)
        {
            // The outline shares the same context, so the text child also honours the
            // dependency-gathering filter.
            ElementOutline outline = new ElementOutline(referenceExtractor);
            // The element gets a single text child, so the factory is not run when the element is
            // built.
            outline.AddUnnamedValue(textFactory);

            return outline;
        }
    }
}
