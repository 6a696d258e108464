using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Xsl;
using Selteza.Shared.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Runs a template over the template data of entity keys: one output per key, one for all keys for a report
    /// </summary>
    public static class TemplateItemFactory
    {
        /// <summary>
        /// The template's outputs for the keys; the progress item follows the keys done and stops when cancelled
        /// </summary>
        public static IList<ProcessingTemplate> CreateItems(TemplateEntity template, IEnumerable<long> keys, ILockHandle progress)
        {
            List<long> allKeys = keys.ToList();
            List<ProcessingTemplate> items = new List<ProcessingTemplate>();

            progress.Start();

            if (allKeys.Count > 0)
            {
                XslCompiledTransform transform = TemplateProcessor.Compile(template.Xsl);
                TemplateInputContext inputContext = template.Context != (int) TemplateInputContext.Auto ?
                    (TemplateInputContext) template.Context :
                    TokenProcessor2.GetInputContext(EntityCollectionHelper.ResolveEntityType(allKeys[0]));

                List<List<long>> inputs = template.Type == (int) TemplateType.Report ?
                    new List<List<long>> { allKeys } :
                    allKeys.Select(key => new List<long> { key }).ToList();

                foreach (List<long> input in inputs)
                {
                    if (progress.IsCancelRequested())
                    {
                        break;
                    }

                    ProcessingContext context = new ProcessingContext(template, null)
                    {
                        Context = new XPathContext(input, input, inputContext)
                    };
                    // the data the template shows: the order tree of the context's keys
                    context.Outline = new TemplateDataOutline(context);

                    TemplateNavigator navigator = new TemplateNavigator(context);

                    using (StringWriter writer = new StringWriter())
                    {
                        transform.Transform(navigator, null, writer);
                        items.Add(new ProcessingTemplate(navigator, writer.ToString()));
                    }

                    progress.SetPercentComplete(100 * items.Count / inputs.Count);
                }
            }

            progress.Complete();

            return items;
        }
    }
}
