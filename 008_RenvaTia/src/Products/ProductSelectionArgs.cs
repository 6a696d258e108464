using System;

namespace RenvaTia.Products
{
    /// <summary>
    /// Raised when the selection of products changes: whether a product is now selected
    /// </summary>
    public class ProductSelectionArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProductSelectionArgs(bool hasValue)
        {
            HasValue = hasValue;
        }

        /// <summary>
        /// Whether a product is selected
        /// </summary>
        public bool HasValue { get; }
    }
}
