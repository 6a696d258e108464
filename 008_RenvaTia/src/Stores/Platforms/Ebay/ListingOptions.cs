using RenvaTia.Stores.Platforms.Ebay.Enums;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Options of an eBay listing
    /// </summary>
    public class ListingOptions
    {
        ConfigurationSource kind;
        string title;
        string description;
        bool isEnabled;
        long quantity;

        /// <summary>
        /// Where the options are configured
        /// </summary>
        public ConfigurationSource Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        /// <summary>
        /// Title of the options
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Description of the options
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Whether the options are enabled
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        public long Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }
}
