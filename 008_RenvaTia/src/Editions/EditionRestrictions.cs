using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Selteza.Shared.Utility;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;

namespace RenvaTia.Editions
{
    /// <summary>
    /// Describes the edition categories allowed for each shipment type
    /// </summary>
    public class EditionRestrictions
    {
        readonly Dictionary<ShipmentTypeCode, List<EditionCategory>> optionMap = new Dictionary<ShipmentTypeCode, List<EditionCategory>>();
        XElement policyXml;

        /// <summary>
        /// Constructor
        /// </summary>
        private EditionRestrictions() { }

        /// <summary>
        /// Creates an instance given XML
        /// </summary>
        /// <param name="restriction">An XML node.  Since it must have an element node at the root, we can't use an XAttribute or XText type.</param>
        public static EditionRestrictions FromNavigator(long featureId, XPathNavigator restriction)
        {
            XElement data = null;

            if (restriction != null)
            {
                data = XElement.Parse(restriction.OuterXml);
            }

            return FromElement(featureId, data);
        }

        /// <summary>
        /// Create the restrictions and parse the restriction XML
        /// </summary>
        public static EditionRestrictions FromElement(long featureId, XElement restriction) =>
            FromElementWithCallback(featureId, restriction, PolicyCollection.AddPolicies);

        /// <summary>
        /// Return the categories allowed for the given shipment type code.
        /// </summary>
        public IEnumerable<EditionCategory> this[ShipmentTypeCode typeCode] =>
            optionMap.ContainsKey(typeCode) ? optionMap[typeCode] : new List<EditionCategory>();

        /// <summary>
        /// Return the XML
        /// </summary>
        public override string ToString() => policyXml.ToString();

        /// <summary>
        /// Return the policy XML
        /// </summary>
        public XElement GetElement() => policyXml;

        /// <summary>
        /// Create an instance of the restrictions for testability
        /// </summary>
        public static EditionRestrictions FromElementWithCallback(long featureId, XElement restriction, Action<long, List<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>>> restrictions)
        {
            EditionRestrictions policy = new EditionRestrictions();
            XElement data = new XElement("RestrictionData");

            if (restriction != null)
            {
                data = restriction.Element("RestrictionData") ?? new XElement("RestrictionData");
            }

            List<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>> shipmentElements = new List<KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>>();

            foreach (XElement restrictionElement in data.Elements("Restriction"))
            {
                ShipmentTypeCode shipmentType = (ShipmentTypeCode) (int) restrictionElement.Attribute("shipmentType");
                IEnumerable<EditionCategory> options =
                    restrictionElement.Elements("ServiceType").Select(x => EnumDescriptions.ToEnum<EditionCategory>(x.Value));

                policy.AddAllowedTypes(shipmentType, options.Distinct().ToList());

                var xmlPolicies = restrictionElement.Elements("PolicyData").ToList();

                if (xmlPolicies.Any())
                {
                    shipmentElements.Add(new KeyValuePair<ShipmentTypeCode, IEnumerable<XElement>>(shipmentType, xmlPolicies));
                }
            }

            policy.policyXml = data;

            if (restriction != null)
            {
                restrictions(featureId, shipmentElements);
            }

            return policy;
        }


        /// <summary>
        /// Add a list of allowed categories for a given shipment type
        /// </summary>
        private void AddAllowedTypes(ShipmentTypeCode typeCode, List<EditionCategory> serviceTypes)
        {
            if (optionMap.ContainsKey(typeCode))
            {
                optionMap[typeCode].AddRange(serviceTypes);
                optionMap[typeCode] = optionMap[typeCode].Distinct().ToList();
            }
            else
            {
                optionMap.Add(typeCode, serviceTypes);
            }
        }
    }
}
