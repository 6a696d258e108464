using System;
using log4net;
using Selteza.Shared.Utility;
using RenvaTia.Products;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline used for generating xml for item lines
    /// </summary>
    public class ProductLineOutline : ElementOutline
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ProductLineOutline));

        private IProductVariantEditor source;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ProductLineOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {

        }

        /// <summary>
        /// The product outline source
        /// </summary>
        private IProductVariantEditor Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        /// Create the outline for the given product and its element outline
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(entity, "entity");

            var data = (Tuple<IProductVariantEditor, Func<ProductElementOutline>>) entity;
            ProductLineOutline outline = new ProductLineOutline(GetProcessor) { Source = data.Item1 };

            if (data.Item1 != null)
            {
                data.Item1.ApplyTemplateOutline(outline, data.Item2);
            }

            return outline;
        }
    }
}
