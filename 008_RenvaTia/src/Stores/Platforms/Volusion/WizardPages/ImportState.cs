namespace RenvaTia.Stores.Platforms.Volusion.WizardPages
{
    /// <summary>
    /// Import state shared between the Volusion wizard pages
    /// </summary>
    public class ImportState
    {
        /// <summary>
        /// The import mode in use
        /// </summary>
        public VolusionImportMode Status { get; set; }

        /// <summary>
        /// Indicates whether or not the products have been loaded
        /// </summary>
        public bool ProductsLoaded { get; set; }

        /// <summary>
        /// Indicates whether or not the orders have been loaded
        /// </summary>
        public bool OrdersLoaded { get; set; }
    }
}
