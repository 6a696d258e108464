using RenvaTia.Templates.Processing.TemplateXml;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// The output of a template processed for one input: the text it produced and the navigator over the data it was produced from
    /// (null for output not made from template data)
    /// </summary>
    public class ProcessingTemplate
    {
        readonly string output;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessingTemplate(TemplateNavigator xpathSource, string output)
        {
            XPathSource = xpathSource;
            this.output = output;
        }

        /// <summary>
        /// The template data the output was produced from
        /// </summary>
        public TemplateNavigator XPathSource { get; }

        /// <summary>
        /// The produced text (HTML, XML or plain, as the template's output format)
        /// </summary>
        public string ReadResult() => output;
    }
}
