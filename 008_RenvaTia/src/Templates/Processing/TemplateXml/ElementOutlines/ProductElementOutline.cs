/*
 * Builds an outline for one product: CreateForData rejects null, casts the data object to
 * IProductVariantEditor and stores it on a new ProductElementOutline created from GetProcessor. It
 * then hands that new outline to the product's ApplyTemplateOutline with a null second argument.
 */
using Selteza.Shared.Utility;
using RenvaTia.Products;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// ElementOutline for Product
    /// </summary>
    public class ProductElementOutline : ElementOutline
    {
        public ProductElementOutline(ProcessingContext templateProcessor) : base(templateProcessor)
        {
        }

        /// <summary>
        /// The product
        /// </summary>
        IProductVariantEditor Product { get; set; }

        public override ElementOutline CreateForData(object element)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(element, nameof(element));
            // A non-null object that is not an IProductVariantEditor makes this cast throw
            // InvalidCastException rather than return null.
            IProductVariantEditor product = (IProductVariantEditor) element;

            var fakeProduct = new ProductElementOutline(GetProcessor);
            fakeProduct.Product = product;

            ProductElementOutline equivelentProduct = fakeProduct;
            product.ApplyTemplateOutline(equivelentProduct, null);

            return equivelentProduct;
        }
    }
}
