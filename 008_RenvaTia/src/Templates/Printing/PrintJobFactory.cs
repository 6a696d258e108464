using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Creates print jobs of templates already processed (TemplatePrintJob's engine, the single scan page's preview)
    /// </summary>
    [ComponentRegistration]
    public class PrintJobFactory : IPrintJobFactory
    {
        /// <summary>
        /// Creates a print job from a list of templates
        /// </summary>
        public PrintJobBase CreateJob(IList<ProcessingTemplate> results) => PrintJob.CreateFromTemplateList(results);

        /// <summary>
        /// Creates a default print job: one with nothing in it
        /// </summary>
        public PrintJobBase CreateDefaultJob() => PrintJob.CreateFromTemplateList(new List<ProcessingTemplate>());
    }
}
