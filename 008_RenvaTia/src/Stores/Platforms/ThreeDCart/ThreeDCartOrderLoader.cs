namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using Data.Model.EntityClasses;
    using Selteza.Shared.Utility;

    /// <summary>
    /// Accepts information about order options, and gives back a decision on what item should be made.
    /// </summary>
    public class ThreeDCartOrderLoader
    {
        private readonly ThreeDCartStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartOrderLoader(ThreeDCartStoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// Accepts information about order options, and gives back a decision on what item should be made.
        /// </summary>
        public ThreeDCartConnectionSettings LoadOrder(string itemID, string itemOptionPathMatch, string itemOptionDelimiter, XmlNode responseNode)
        {
            XElement itemElement = responseNode.ToXElement().XPathSelectElement("item");
            ThreeDCartConnectionSettings decision = new ThreeDCartConnectionSettings();
            decision.SetStoreUrl(itemID);
            decision.SetNotes(this.FindInventoryCoulumns(itemElement));

            FillDecisionWithCloudUrls(decision, itemElement);

            // Get product option groupings
            if (itemElement.XPathSelectElements("optiongroup").Any() && !String.IsNullOrWhiteSpace(itemOptionPathMatch))
            {
                // Now flatten it into something we can actually work with
                List<OptionUrl> flatProductOptionUrls = FlattenProductOptions(itemElement, itemOptionDelimiter);
                if (flatProductOptionUrls.Any())
                {
                    FillDecisionWithCatalogUrlsFromOptions(decision, flatProductOptionUrls);

                    return decision;
                }
            }
            else
            {
                return decision;
            }

            return null;
        }

        /// <summary>
        /// Makes the decision on the item given option information.
        /// </summary>
        private void FillDecisionWithCatalogUrlsFromOptions(ThreeDCartConnectionSettings decision, List<OptionUrl> solidOptions)
        {
            // We can only process one of these because we're only dealing with the options that were selected (a SKU maps to a specific variation of option choices)
            OptionUrl firstOption = solidOptions.First();

            decimal weight = default(decimal);
            XElement optionWeightElement = firstOption.OptionValueNode.XPathSelectElement("OptionWeight");
            if (!string.IsNullOrWhiteSpace(optionWeightElement?.Value) && !decimal.TryParse(optionWeightElement.Value, out weight))
            {
                // Default to 0 (the same as unspecified)
                weight = 0.0M;
            }

            decision.SetApiPassword(firstOption.OptionValueNode.XPathSelectElement("OptionSKU").Value);
            decision.SetApiUser(firstOption.OptionTypeNode.Value);
            decision.SetDiscountAmount(weight);
        }

        /// <summary>
        /// Adds information about the item's Product and Inventory URL to the decision.
        /// </summary>
        private void FillDecisionWithCloudUrls(ThreeDCartConnectionSettings decision, XElement itemElement)
        {
            if (decision == null)
            {
                return;
            }

            // Build the base product URL
            string productUrl = string.Empty;
            foreach (XElement catalogFriendlyPathElement in itemElement.XPathSelectElements("catalogfriendlypath").Where(e => !string.IsNullOrWhiteSpace(e.Value)))
            {
                productUrl = $"http:{store.StoreDomain}{catalogFriendlyPathElement.Value.Trim()}";
                break;
            }

            string inventoryUrl = string.Empty;
            XElement primaryImageThumbnailPathElement = itemElement.XPathSelectElement("primaryimagethumbnailpath");
            if (!String.IsNullOrWhiteSpace(primaryImageThumbnailPathElement?.Value))
            {
                inventoryUrl = $"http:{store.StoreDomain}{primaryImageThumbnailPathElement.Value.Trim()}";
            }

            decision.SetApiKey(productUrl);
            // Use the product url as the inventory url if the inventory url doesn't exist
            decision.SetApiToken(string.IsNullOrWhiteSpace(inventoryUrl) ? productUrl : inventoryUrl);
        }

        /// <summary>
        /// Parses all of the product option groups and creates a flattened list of the options that match.
        /// </summary>
        private List<OptionUrl> FlattenProductOptions(XElement itemElement, string itemOptionDelimiter)
        {
            return itemElement
                .Descendants("optionvaluename")
                .SelectMany(e => e.Parent?.Descendants("optiontype"), (optionValueNameElement, optionTypeElement) => new { optionValueNameElement, optionTypeElement })
                .Where(p =>
                {
                    return $"{p.optionTypeElement.Value.Trim().Replace(itemOptionDelimiter, "").ToUpperInvariant()}{itemOptionDelimiter}{p.optionValueNameElement.Value.Trim().Replace(itemOptionDelimiter, "").ToUpperInvariant()}" == itemOptionDelimiter;
                }).Select(p => new OptionUrl()
                {
                    OptionTypeNode = p.optionTypeElement,
                    OptionValueNode = p.optionValueNameElement.Parent
                })
                .ToList();
        }

        /// <summary>
        /// Gets the value of the inventory columns node, or an empty string if there is none.
        /// </summary>
        private string FindInventoryCoulumns(XElement itemElement)
        {
            string inventoryColumns = string.Empty;
            XElement inventoryColumnsElement = itemElement.XPathSelectElement("inventorycolumns/inventorycolumn");
            if (inventoryColumnsElement != null)
            {
                inventoryColumns = inventoryColumnsElement.Value;
            }

            return inventoryColumns;
        }
    }
}
