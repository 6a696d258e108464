/*
 * Both methods read element text out of the ShipSense uniqueness XML and return it as a sorted
 * list; ParseUpperXmlValues upper-cases each value first. Null or whitespace XML yields an empty
 * list. An InvalidOperationException raised while reading is rethrown as a ShipSenseException, and
 * any other exception passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Handle all XML retrievals for the ShipSense hash key
    /// </summary>
    public class ShipSenseXmlParser
    {
        /// <summary>
        /// Get the item attributes from the uniqueness XML
        /// </summary>
        public List<string> ParseXmlValues(string xml)
        {
            // The element name is the description of the ShipSenseFieldSelectionDefaultsStrings
            // value with this id, and the same text serves as the exception message.
            const int stringId = 9;

            List<string> listToReturn = new List<string>();

            if (!string.IsNullOrWhiteSpace(xml))
            {
                try
                {
                    // This takes elements of that name nested inside elements of the same name and
                    // sorts their text, so the order of the result does not depend on the order in
                    // the document.
                    listToReturn = XElement.Parse(xml).Descendants(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId)).Descendants(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId)).Select(element => element.Value).OrderBy(value => value).ToList();
                }
                catch (InvalidOperationException ex)
                {
                    throw new ShipSenseException(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId), ex);
                }
            }

            return listToReturn;
        }

        /// <summary>
        /// Get the item SKUs from the uniqueness XML
        /// </summary>
        public List<string> ParseUpperXmlValues(string xml)
        {
            // This id selects a different description from ParseXmlValues, and so a different
            // element name and message.
            const int stringId = 18;

            List<string> listToReturn = new List<string>();

            if (!string.IsNullOrWhiteSpace(xml))
            {
                try
                {
                    // Values are upper-cased with the invariant culture before sorting, so "abc"
                    // and "ABC" give the same entry.
                    listToReturn = XElement.Parse(xml).Descendants(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId)).Descendants(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId)).Select(element => element.Value.ToUpperInvariant()).OrderBy(value => value).ToList();
                }
                catch (InvalidOperationException ex)
                {
                    throw new ShipSenseException(EnumDescriptions.GetDescription((ShipSenseFieldSelectionDefaultsStrings)stringId), ex);
                }
            }

            return listToReturn;
        }
    }
}
