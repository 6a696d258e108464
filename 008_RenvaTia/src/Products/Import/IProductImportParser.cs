using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.Products.Import
{
    /// <summary>
    /// Parses product to import dtos
    /// </summary>
    public interface IProductImportParser
    {
        /// <summary>
        /// Parses product to import dtos into two lists.
        /// </summary>
        /// <param name="productsToImports">The products to import</param>
        Result2<(List<ProductToImportDto> matchedDtos, List<ProductToImportDto> unmatchedDtos)> ParseProducts(string productsToImports);
    }
}
