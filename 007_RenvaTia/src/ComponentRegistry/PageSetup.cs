/*
 * Holds a page's height, width and four margins as plain doubles that can be read and changed
 * freely through matching properties. A new instance gets its values either by copying them from a
 * template entity, which must not be null and must not be a sheet template, or from six explicit
 * numbers.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ComponentRegistry
{
    /// <summary>
    /// Represents display dimensions for a page
    /// </summary>
    public class PageSetup
    {
        /// <summary>
        /// These defaults are always overwritten, since both constructors assign all six fields.
        /// </summary>
        double pageHeight = 11.0;
        double pageWidth = 8.5;
        double pageMarginTop = 1.0;
        double pageMarginBottom = 1.0;
        double pageMarginLeft = 1.0;
        double pageMarginRight = 1.0;

        /// <summary>
        /// Copies all six page dimensions straight from the template, with no range or sign checks.
        /// </summary>
        public PageSetup(TemplateEntity template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            // The template's Type is stored as an int, so it is compared against the enum value
            // cast to int; a sheet template makes construction fail before any field is copied.
            if (template.Type == (int)TemplateType.Sheet)
            {
                throw new InvalidOperationException("A PageSetup instance cannot be initialized from a sheet template.");
            }

            pageHeight = template.PageHeight;
            pageWidth = template.PageWidth;
            pageMarginTop = template.PageMarginTop;
            pageMarginBottom = template.PageMarginBottom;
            pageMarginLeft = template.PageMarginLeft;
            pageMarginRight = template.PageMarginRight;
        }

        /// <summary>
        /// The margin parameters run top, right, bottom, left, which differs from the order of the
        /// fields; callers passing them positionally must keep that order.
        /// </summary>
        public PageSetup(double pageHeight, double pageWidth, double marginTop, double marginRight, double marginBottom, double marginLeft)
        {
            this.pageHeight = pageHeight;
            this.pageWidth = pageWidth;
            this.pageMarginTop = marginTop;
            this.pageMarginBottom = marginBottom;
            this.pageMarginLeft = marginLeft;
            this.pageMarginRight = marginRight;
        }

        /// <summary>
        /// PageHeight property
        /// </summary>
        public double PageHeight
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }

        /// <summary>
        /// PageWidth property
        /// </summary>
        public double PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }

        /// <summary>
        /// PageMarginTop property
        /// </summary>
        public double PageMarginTop
        {
            get { return pageMarginTop; }
            set { pageMarginTop = value; }
        }

        /// <summary>
        /// PageMarginBottom property
        /// </summary>
        public double PageMarginBottom
        {
            get { return pageMarginBottom; }
            set { pageMarginBottom = value; }
        }

        /// <summary>
        /// PageMarginLeft property
        /// </summary>
        public double PageMarginLeft
        {
            get { return pageMarginLeft; }
            set { pageMarginLeft = value; }
        }

        /// <summary>
        /// PageMarginRight property
        /// </summary>
        public double PageMarginRight
        {
            get { return pageMarginRight; }
            set { pageMarginRight = value; }
        }
    }
}
