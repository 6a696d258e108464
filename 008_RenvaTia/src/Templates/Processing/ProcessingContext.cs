using System.Xml;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// The state of processing one template: the template, the outline of the data its xml shows, and the names of the xml
    /// </summary>
    public partial class ProcessingContext
    {
        readonly NameTable names = new NameTable();

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessingContext(TemplateEntity template, ElementOutline outline)
        {
            Template = template;
            Outline = outline;
        }

        /// <summary>
        /// The template being processed
        /// </summary>
        public TemplateEntity Template { get; }

        /// <summary>
        /// The outline of the data under the root of the template xml
        /// </summary>
        public ElementOutline Outline { get; set; }

        /// <summary>
        /// The stage the processing has reached
        /// </summary>
        public TemplateProcessingStage Stage { get; set; }

        /// <summary>
        /// Set to stop generating any more nodes
        /// </summary>
        public bool IsCancelRequested { get; set; }

        /// <summary>
        /// While set, only the names the template uses are being gathered, and no values are computed
        /// </summary>
        public bool FilteringForDependencyExtraction { get; set; }

        /// <summary>
        /// The template being processed
        /// </summary>
        public TemplateEntity GetTemplate() => Template;

        /// <summary>
        /// The name table of the template xml
        /// </summary>
        public NameTable GetNames() => names;

        /// <summary>
        /// Marks that the template xml is being evaluated
        /// </summary>
        public void EnsureEvaluated()
        {
            if (Stage == TemplateProcessingStage.Queued)
            {
                Stage = TemplateProcessingStage.Rendering;
            }
        }
    }
}
