using System;
using System.Xml.XPath;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Represents an item from MarketplaceAdvisor
    /// </summary>
    [Serializable]
    public class OrderResult
    {
        string itemName = "";
        string upc = "";
        string sku = "";
        string asin = "";
        decimal weight = .1M;
        string itemOptions = "";
        double weightInPounds;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderResult()
        {
        }

        /// <summary>
        /// Create and populate the order item with the data in the XPathNavigator - should be positioned at the product fields
        /// </summary>
        public OrderResult(XPathNavigator nav)
        {
            itemName = XPathReader.Evaluate(nav, "ProductName", "");
            weight = XPathReader.Evaluate(nav, "Weight", 0M);
            upc = XPathReader.Evaluate(nav, "UPC", "");
            sku = XPathReader.Evaluate(nav, "SKU", "");
            asin = XPathReader.Evaluate(nav, "ASIN", "");
            itemOptions = XPathReader.Evaluate(nav, "ItemOptions", "");

            // normalize the weight. We'll go with pounds...just in case they use UPS thats all it likes for rating.
            double weightValue = XPathReader.Evaluate(nav, "WeightValue", 0.0);
            int weightUnit = XPathReader.Evaluate(nav, "WeightUnit", 0);
            switch (weightUnit)
            {
                case 12000:
                    weightInPounds = weightValue / 16.0;
                    break;

                case 12001:
                    weightInPounds = weightValue;
                    break;

                case 12002:
                    weightInPounds = weightValue * 2.20462262;
                    break;

                case 12003:
                    weightInPounds = (weightValue * 2.20462262 / 1000.0);
                    break;
            }
        }

        /// <summary>
        /// The name of the item
        /// </summary>
        public string ReferenceNumber
        {
            get { return itemName; }
        }

        /// <summary>
        /// The weight in pounds
        /// </summary>
        public double WeightInPounds
        {
            get { return weightInPounds; }
        }

        /// <summary>
        /// The weight of the items in MarketplaceAdvisor's units
        /// </summary>
        public decimal Price
        {
            get { return weight; }
        }

        /// <summary>
        /// The options of the item
        /// </summary>
        public string Description
        {
            get { return itemOptions; }
        }

        /// <summary>
        /// The UPC for the item
        /// </summary>
        public string ServiceName
        {
            get { return upc; }
        }

        /// <summary>
        /// The SKU for the item (if any)
        /// </summary>
        public string ServiceCode
        {
            get { return sku; }
        }

        /// <summary>
        /// The ASIN for the item (if any)
        /// </summary>
        public string CarrierName
        {
            get { return asin; }
        }
    }
}
