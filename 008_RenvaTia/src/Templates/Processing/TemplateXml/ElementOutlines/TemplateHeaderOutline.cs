using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing.TemplateOutput.TemplateResults;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// A base implementation of an template element outline containing common functionality
    /// </summary>
    public class TemplateHeaderOutline : ElementOutline
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateHeaderOutline"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        public TemplateHeaderOutline(ProcessingContext settings) : base(settings)
        {
            var template = settings.GetTemplate();

            // the elements are added through ElementOutline's AddConstant and AddSubOutline (called here as AddElement, AddElementOutline)
            AddConstant(Constants.IDKey, template.Name);
            AddConstant(Constants.PathKey, template.FolderPath.Remove(template.FolderPath.Length - 1, 1));
            AddSubOutline(Constants.SizeKey, CreateTemplateSizeElementOutline(settings));
        }

        /// <summary>
        /// Creates the element outline to describe the size of a template.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>The template sized element outline to use with template.</returns>
        private static ElementOutline CreateTemplateSizeElementOutline(ProcessingContext settings)
        {
            var template = settings.GetTemplate();

            ElementOutline sizeOutline = new ElementOutline(settings);
            double width, height;

            if (template.Type == (int)TemplateType.Label)
            {
                var sheet = LabelSheetCatalog.GetLabelSheet(template.LabelSheetID);
                if (sheet != null)
                {
                    width = sheet.LabelWidth;
                    height = sheet.LabelHeight;
                }
                else
                {
                    width = 0;
                    height = 0;
                }
            }
            else if (template.Type == (int)TemplateType.Envelope)
            {
                width = 0;
                height = 0;
            }
            else
            {
                width = template.PageWidth - template.PageMarginLeft - template.PageMarginRight;
                height = template.PageHeight - template.PageMarginTop - template.PageMarginBottom;
            }

            sizeOutline.AddConstant(Constants.WidthKey, width);
            sizeOutline.AddConstant(Constants.HeightKey, height);

            return sizeOutline;
        }
    }
}
