using System.Collections.Generic;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Factory for creating a print job
    /// </summary>
    public interface IPrintJobFactory
    {
        /// <summary>
        /// Creates a print job from a list of templates
        /// </summary>
        PrintJobBase CreateJob(IList<ProcessingTemplate> results);

        /// <summary>
        /// Creates a default print job
        /// </summary>
        PrintJobBase CreateDefaultJob();
    }
}
