using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Selteza.Shared.Utility;
using RenvaTia.Editions;
using RenvaTia.Editions.Brown;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Account information returned from the license server.
    /// </summary>
    public class LicenseInfo2 : ILicenseSettings
    {
        private readonly List<StoreTypeCode> unsupportedStores;
        private readonly XmlNode partners;
        private readonly XmlNode partnerSubscriptions;
        private const string NumberOfShipments = "NumberOfShipments";
        private const string NumberOfChannels = "NumberOfChannels";
        private const string CustomDataSources = "CustomDataSources";
        private const string CustomDataSourcesApi = "CustomDataSourcesAPI";
        private const string RateCompare = "RateCompare";
        private const string Yes = "yes";
        private const int OutsideRange = -1;
        private bool isExpired;
        private bool isTrial;
        private bool isSuspended;
        private readonly Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>> editionsByShipmentType;
        private readonly Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>> policiesByShipmentType;
        private int gracePeriodDays;
        private IEnumerable<string> enabledFeatures;
        private PostalEditionKind brownEdition;
        private bool isLicenseValid;
        private UpsStatus upsAccountStatus;
        private bool isRateShopping;
        private bool isInsuranceEnabled;
        private bool isLabelReprint;
        private bool isVerified;
        private bool isCarrierBlocked;
        private bool isPastDue;
        private bool isAccountLocked;
        private bool isOfflineAllowed;
        private bool isRegistered;
        private bool isUpgradeRequired;
        private int maxStores;
        private int maxUsers;
        private DateTime expirationDate;
        private LicenseExpiration licenseTier;
        private int shipmentsUsed;
        private int shipmentLimit;
        private bool isOnline;
        private readonly string licenseMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseInfo2"/> class.
        /// </summary>
        public LicenseInfo2(XmlDocument customer)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(customer, nameof(customer));

            editionsByShipmentType = new Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>>();
            policiesByShipmentType = new Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>>();
            unsupportedStores = new List<StoreTypeCode>();

            CheckForError(customer);

            partners = customer.SelectSingleNode("//partners");

            partnerSubscriptions = GetPartnerSubscriptionNode(customer);

            ValidateRequiredValues(customer);

            PopulateShipmentTypes(customer);

            PopulateLimits(customer);

            PopulateFeaturePermissions(customer);

            PopulateOptimizationAndViz(customer);

            PopulatePermissions(customer);

            IsVerified = XPathReader.Evaluate(customer.CreateNavigator(), "//IsShippingBlocked", 0, false) == 1;

            licenseMessage = XPathReader.Evaluate(customer.CreateNavigator(), "//InstanceIdentifier/Value", "");
        }

        /// <summary>
        /// Gets or sets whether the license is expired.
        /// </summary>
        public bool IsExpired
        {
            get { return isExpired; }
            set { isExpired = value; }
        }

        /// <summary>
        /// Gets or sets whether the license is a trial.
        /// </summary>
        public bool IsTrial
        {
            get { return isTrial; }
            set { isTrial = value; }
        }

        /// <summary>
        /// Gets or sets whether the license is suspended.
        /// </summary>
        public bool IsSuspended
        {
            get { return isSuspended; }
            set { isSuspended = value; }
        }

        /// <summary>
        /// Gets the edition categories for each shipment type.
        /// </summary>
        public Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>> EditionsByShipmentType
        {
            get { return editionsByShipmentType; }
        }

        /// <summary>
        /// Gets the shipping policies for each shipment type.
        /// </summary>
        public Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>> PoliciesByShipmentType
        {
            get { return policiesByShipmentType; }
        }

        /// <summary>
        /// Gets or sets the grace period days.
        /// </summary>
        public int GracePeriodDays
        {
            get { return gracePeriodDays; }
            set { gracePeriodDays = value; }
        }

        /// <summary>
        /// Gets or sets the enabled features.
        /// </summary>
        public IEnumerable<string> EnabledFeatures
        {
            get { return enabledFeatures; }
            set { enabledFeatures = value; }
        }

        /// <summary>
        /// Gets or sets the brown edition.
        /// </summary>
        public PostalEditionKind BrownEdition
        {
            get { return brownEdition; }
            set { brownEdition = value; }
        }

        /// <summary>
        /// Gets or sets whether the license is valid.
        /// </summary>
        public bool IsLicenseValid
        {
            get { return isLicenseValid; }
            set { isLicenseValid = value; }
        }

        /// <summary>
        /// UPS subsidized status
        /// </summary>
        public UpsStatus UpsAccountStatus
        {
            get { return upsAccountStatus; }
            set { upsAccountStatus = value; }
        }

        /// <summary>
        /// Gets or sets whether rate shopping is allowed.
        /// </summary>
        public bool IsRateShopping
        {
            get { return isRateShopping; }
            set { isRateShopping = value; }
        }

        /// <summary>
        /// Gets or sets whether insurance is enabled.
        /// </summary>
        public bool IsInsuranceEnabled
        {
            get { return isInsuranceEnabled; }
            set { isInsuranceEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether label reprint is allowed.
        /// </summary>
        public bool IsLabelReprint
        {
            get { return isLabelReprint; }
            set { isLabelReprint = value; }
        }

        /// <summary>
        /// Gets or sets whether the account is verified.
        /// </summary>
        public bool IsVerified
        {
            get { return isVerified; }
            set { isVerified = value; }
        }

        /// <summary>
        /// Gets or sets whether the carrier is blocked.
        /// </summary>
        public bool IsCarrierBlocked
        {
            get { return isCarrierBlocked; }
            set { isCarrierBlocked = value; }
        }

        /// <summary>
        /// Gets or sets whether the account is past due.
        /// </summary>
        public bool IsPastDue
        {
            get { return isPastDue; }
            set { isPastDue = value; }
        }

        /// <summary>
        /// Gets or sets whether the account is locked.
        /// </summary>
        public bool IsAccountLocked
        {
            get { return isAccountLocked; }
            set { isAccountLocked = value; }
        }

        /// <summary>
        /// Gets or sets whether offline use is allowed.
        /// </summary>
        public bool IsOfflineAllowed
        {
            get { return isOfflineAllowed; }
            set { isOfflineAllowed = value; }
        }

        /// <summary>
        /// Gets or sets whether the account is registered.
        /// </summary>
        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }

        /// <summary>
        /// Gets or sets whether an upgrade is required.
        /// </summary>
        public bool IsUpgradeRequired
        {
            get { return isUpgradeRequired; }
            set { isUpgradeRequired = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of stores.
        /// </summary>
        public int MaxStores
        {
            get { return maxStores; }
            set { maxStores = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of users.
        /// </summary>
        public int MaxUsers
        {
            get { return maxUsers; }
            set { maxUsers = value; }
        }

        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        public DateTime ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        /// <summary>
        /// Gets or sets the license tier.
        /// </summary>
        public LicenseExpiration LicenseTier
        {
            get { return licenseTier; }
            set { licenseTier = value; }
        }

        /// <summary>
        /// Gets the number of shipments used.
        /// </summary>
        public int ShipmentsUsed
        {
            get { return shipmentsUsed; }
            private set { shipmentsUsed = value; }
        }

        /// <summary>
        /// Gets the shipment limit.
        /// </summary>
        public int ShipmentLimit
        {
            get { return shipmentLimit; }
            private set { shipmentLimit = value; }
        }

        /// <summary>
        /// Gets whether the account is online.
        /// </summary>
        public bool IsOnline
        {
            get { return isOnline; }
            private set { isOnline = value; }
        }

        /// <summary>
        /// Gets the license message.
        /// </summary>
        public string LicenseMessage
        {
            get { return licenseMessage; }
        }

        /// <summary>
        /// Gets the policy value for the given shipment type and policy.
        /// </summary>
        public string GetPolicyLabel(ShipmentTypeCode shipmentType, ShippingPolicyType shipmentPolicy)
        {
            return PoliciesByShipmentType.ContainsKey(shipmentType) && PoliciesByShipmentType[shipmentType].ContainsKey(shipmentPolicy) ? PoliciesByShipmentType[shipmentType][shipmentPolicy] : string.Empty;
        }

        /// <summary>
        /// Flag indicating whether the given store is supported given their current edition
        /// </summary>
        public bool IsStoreTypeAllowed(StoreTypeCode typeCode)
        {
            return !unsupportedStores.Contains(typeCode);
        }

        /// <summary>
        /// Populate the edition categories and shipping policies of each shipment type
        /// </summary>
        private void PopulateShipmentTypes(XmlNode customer)
        {
            XPathNodeIterator shipmentTypes = customer.CreateNavigator().Select("");

            while (shipmentTypes.MoveNext())
            {
                XPathNavigator shipmentType = shipmentTypes.Current;

                if (int.TryParse(shipmentType.GetAttribute("", ""), out int typeCode))
                {
                    List<EditionCategory> categories = new List<EditionCategory>();
                    XPathNodeIterator features = shipmentType.Select("");
                    while (features.MoveNext())
                    {
                        AddEditionCategory(features.Current, categories);
                    }

                    EditionsByShipmentType.Add((ShipmentTypeCode) typeCode, categories);

                    Dictionary<ShippingPolicyType, string> policies = new Dictionary<ShippingPolicyType, string>();
                    XPathNodeIterator policyNodes = shipmentType.Select("");
                    while (policyNodes.MoveNext())
                    {
                        AddShippingPolicy(policyNodes.Current, policies);
                    }

                    PoliciesByShipmentType.Add((ShipmentTypeCode) typeCode, policies);
                }
            }
        }

        /// <summary>
        /// Add the shipping policy of the given node
        /// </summary>
        private void AddShippingPolicy(XPathNavigator policyNode, Dictionary<ShippingPolicyType, string> policies)
        {
            try
            {
                string policyName = policyNode.SelectSingleNode("")?.Value;

                if (!string.IsNullOrWhiteSpace(policyName))
                {
                    ShippingPolicyType policyType = EnumDescriptions.ToEnum<ShippingPolicyType>(policyName);
                    policies.Add(policyType, policyNode.SelectSingleNode("")?.Value);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Add the edition category of the given node
        /// </summary>
        private void AddEditionCategory(XPathNavigator featureNode, List<EditionCategory> categories)
        {
            try
            {
                string categoryName = featureNode.SelectSingleNode("")?.Value;

                if (!string.IsNullOrWhiteSpace(categoryName))
                {
                    EditionCategory category = EnumDescriptions.ToEnum<EditionCategory>(categoryName);
                    categories.Add(category);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Throw if the response contains an error
        /// </summary>
        private void CheckForError(XmlNode customer)
        {
            string error = XPathReader.Evaluate(customer.CreateNavigator(), "", string.Empty);

            if (!string.IsNullOrEmpty(error))
            {
                throw new RenvaTiaLicenseException(error);
            }
        }

        /// <summary>
        /// Throw if any of the required values is missing
        /// </summary>
        private void ValidateRequiredValues(XmlNode customer)
        {
            XPathNavigator xpath = customer.CreateNavigator();

            string firstSubscriptionValue = GetValue("", partnerSubscriptions);
            string secondSubscriptionValue = GetValue("", partnerSubscriptions);
            string firstPartnerValue = GetValue("", partners);
            string secondPartnerValue = GetValue("", partners);
            string customerValue = XPathReader.Evaluate(xpath, "", "");

            if (string.IsNullOrWhiteSpace(secondSubscriptionValue) ||
                string.IsNullOrWhiteSpace(firstSubscriptionValue) ||
                string.IsNullOrWhiteSpace(secondPartnerValue) ||
                string.IsNullOrWhiteSpace(firstPartnerValue) ||
                string.IsNullOrWhiteSpace(customerValue))
            {
                throw new RenvaTiaLicenseException("");
            }
        }

        /// <summary>
        /// Populate the account permissions from the given document
        /// </summary>
        private void PopulatePermissions(XmlNode customer)
        {
            XPathNavigator xpath = customer.CreateNavigator();

            UpsAccountStatus = (UpsStatus) XPathReader.Evaluate(xpath, "//Permissions/UpsTier/Value", 0, false);

            if (UpsAccountStatus == UpsStatus.Subsidized)
            {
                EnabledFeatures = XPathReader.Evaluate(xpath, "//Permissions/UpsTier/Trademarks/Value", "").Split(';').Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim().ToLower()).ToArray();
            }
            else
            {
                EnabledFeatures = Enumerable.Empty<string>();
            }

            GracePeriodDays = UpsAccountStatus == UpsStatus.Discount || UpsAccountStatus == UpsStatus.Tier1 ? 1 : EnabledFeatures.Count();
            IsLicenseValid = XPathReader.Evaluate(xpath, "//Permissions/UniPayAllowed/Value", 0, false) == 1;
            BrownEdition = (PostalEditionKind) XPathReader.Evaluate(xpath, "//Permissions/LimitedShipments/Value", 65535, false);
        }

        /// <summary>
        /// Get the partner subscription node, with the add-on values merged into it
        /// </summary>
        private XmlNode GetPartnerSubscriptionNode(XmlNode customer)
        {
            try
            {
                XmlNode partnerSubscription = customer.SelectSingleNode("");
                XmlNode addOns = customer.SelectSingleNode("//addOns");

                if (addOns != null && addOns.HasChildNodes)
                {
                    MergeAddOns(partnerSubscription, addOns);
                }

                return partnerSubscription;
            }
            catch (Exception ex)
            {
                throw new RenvaTiaLicenseException("Unable to communicate with the RenvaTia License server.", ex);
            }
        }

        /// <summary>
        /// Merge the add-on values into the partner subscription node
        /// </summary>
        private void MergeAddOns(XmlNode partnerSubscription, XmlNode addOns)
        {
            MergeIntValue(NumberOfShipments, partnerSubscription, addOns);
            MergeIntValue(NumberOfChannels, partnerSubscription, addOns);
            MergeFlag(CustomDataSources, partnerSubscription, addOns);
            MergeFlag(CustomDataSourcesApi, partnerSubscription, addOns);
            MergeFlag(RateCompare, partnerSubscription, addOns);
        }

        /// <summary>
        /// Keep the larger of the two values, unless either is outside the range
        /// </summary>
        private void MergeIntValue(string name, XmlNode target, XmlNode source)
        {
            int targetValue = GetIntValue(name, target);
            int sourceValue = GetIntValue(name, source);

            int merged = OutsideRange;
            if (targetValue != OutsideRange && sourceValue != OutsideRange)
            {
                merged = Math.Max(targetValue, sourceValue);
            }

            if (merged != targetValue)
            {
                UpdateXmlNode(merged.ToString(), name, target);
            }
        }

        /// <summary>
        /// Turn the flag on in the target if it is on in either node
        /// </summary>
        private void MergeFlag(string name, XmlNode target, XmlNode source)
        {
            bool targetValue = IsEnabled(name, target);
            bool sourceValue = IsEnabled(name, source);

            if ((targetValue | sourceValue) != targetValue)
            {
                UpdateXmlNode(Yes, name, target);
            }
        }

        /// <summary>
        /// Populate the limits and the supported stores
        /// </summary>
        private void PopulateLimits(XmlNode customer)
        {
            XPathNavigator xpath = customer.CreateNavigator();

            LicenseTier = ParseRenvaTiaAssetDetails(xpath);

            if (!IsEnabled("", partnerSubscriptions))
            {
                unsupportedStores.Add(StoreTypeCode.GenericModule);
            }

            if (!IsEnabled("", partnerSubscriptions))
            {
                unsupportedStores.Add(StoreTypeCode.GenericFile);
                unsupportedStores.Add(StoreTypeCode.Odbc);
            }

            MaxStores = GetIntValue("", partnerSubscriptions);
            MaxUsers = GetIntValue("", partnerSubscriptions);

            XmlNode freeShippingRange = customer.SelectSingleNode("//FreeShippingRange");
            ShipmentsUsed = GetIntValue("", freeShippingRange);
            ShipmentLimit = GetIntValue("", freeShippingRange);

            IsOnline = IsEnabled("", partnerSubscriptions);

            ExpirationDate = DateTime.Parse(
                XPathReader.Evaluate(xpath, "//templates/NewAccountUpsStart", DateTime.MinValue.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Parses the RenvaTia asset details.
        /// </summary>
        private LicenseExpiration ParseRenvaTiaAssetDetails(XPathNavigator xpath)
        {
            bool expires = XPathReader.Evaluate(xpath, "//templates/NewAccountUps", false, false);

            DateTime expiresOn = DateTime.Parse(XPathReader.Evaluate(xpath, "", DateTime.MinValue.ToString(CultureInfo.InvariantCulture)));

            return new LicenseExpiration(expires, expiresOn);
        }

        /// <summary>
        /// Populate the feature permissions
        /// </summary>
        private void PopulateFeaturePermissions(XmlNode customer)
        {
            XPathNavigator xpath = customer.CreateNavigator();

            IsLabelReprint = XPathReader.Evaluate(xpath, "//Permissions/Shipping/Value", 0, false) == 1;
            IsCarrierBlocked = XPathReader.Evaluate(xpath, "//Permissions/Sharing/Value", 0, false) == 1;
            IsPastDue = XPathReader.Evaluate(xpath, "//Permissions/Optimization/Value", 0, false) == 1;
            IsAccountLocked = XPathReader.Evaluate(xpath, "//Permissions/ShippingPrint/Value", 0, false) == 1;

            IsOfflineAllowed = XPathReader.Evaluate(xpath, "//Permissions/ExportCSVXML/Value", 0, false) == 1;
            IsRegistered = XPathReader.Evaluate(xpath, "//Permissions/ExportStore/Value", 0, false) == 1;
            IsUpgradeRequired = XPathReader.Evaluate(xpath, "//Permissions/ExportTango/Value", 0, false) == 1;
        }

        /// <summary>
        /// Gets the optimization and viz.
        /// </summary>
        private void PopulateOptimizationAndViz(XmlNode customer)
        {
            XPathNavigator xpath = customer.CreateNavigator();

            IsTrial = XPathReader.Evaluate(xpath, "//Permissions/ServicesUsed/Value", 0, false) == 1;
            IsSuspended = XPathReader.Evaluate(xpath, "", 0, false) == 1;
            IsRateShopping = XPathReader.Evaluate(xpath, "", 0, false) == 1;
            IsInsuranceEnabled = XPathReader.Evaluate(xpath, "", 0, false) == 1;
            IsExpired = XPathReader.Evaluate(xpath, "", 0, false) == 1;
        }

        /// <summary>
        /// Gets the value stored under the given name in the node
        /// </summary>
        private static string GetValue(string name, XmlNode node)
        {
            foreach (XElement element in XElement.Parse(node.OuterXml).Descendants().Where(e => e.Name.LocalName == ""))
            {
                if (element.Descendants().FirstOrDefault(e => e.Name.LocalName == "")?.Value == name)
                {
                    return element.Descendants().FirstOrDefault(e => e.Name.LocalName == "")?.Value ?? string.Empty;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the value stored under the given name as an int, or 0 if it isn't one
        /// </summary>
        private static int GetIntValue(string name, XmlNode node)
        {
            if (!int.TryParse(GetValue(name, node), out int value))
            {
                return 0;
            }

            return value;
        }

        /// <summary>
        /// Gets whether the value stored under the given name is "yes"
        /// </summary>
        private static bool IsEnabled(string name, XmlNode node)
        {
            return GetValue(name, node).ToLower() == Yes;
        }

        /// <summary>
        /// With a node in hand and the content in hand, update the value of the node.
        /// </summary>
        private void UpdateXmlNode(string newValue, string nodeName, XmlNode parentNode)
        {
            foreach (XmlNode child in parentNode.ChildNodes)
            {
                if (child.FirstChild.InnerText == nodeName)
                {
                    child.LastChild.InnerText = newValue;
                    return;
                }
            }
        }
    }
}
