namespace RenvaTia.Filters.Conditions {
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using RenvaTia.Stores.eBay;
    
    
    /// <summary>
    /// Condition for evaluating eBay checkout status (incomplete, pending, complete)
    /// </summary>
    public class eBayCheckoutStatusCondition : NameValueCondition {
        
        // Store of all possible values and names
        private static NameValuePair[] nameValues;
        
        /// <summary>
        /// The pairs are built once per type, from every value of the enum and in its declared
        /// order, with each label taken from the enum description.
        /// </summary>
        static eBayCheckoutStatusCondition() {
            // Load all possible name and value pairings
            System.Collections.ArrayList values = new System.Collections.ArrayList();
            foreach (OrderCheckoutStatus uiModel in Enum.GetValues(typeof(OrderCheckoutStatus))) {
                values.Add(new NameValuePair(EnumHelper.GetDescription(uiModel), ((int)(uiModel))));
            }
            nameValues = new NameValuePair[values.Count];
            values.CopyTo(nameValues);
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public eBayCheckoutStatusCondition() {
            // A new condition starts on CheckoutComplete. Loaded conditions skip this and use the
            // saved value.
            this.TargetValue = ((int)(OrderCheckoutStatus.CheckoutComplete));
        }
        
        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
        public eBayCheckoutStatusCondition(XPathNavigator xpath) : 
                base(xpath) {
        }
        
        /// <summary>
        /// Text representation
        /// </summary>
        internal override string Caption {
            get {
                return StringDecoder.Decode("ᓎᒫᓊᓢᒉᒬᓑᓎᓌᓔᓘᓞᓝ");
            }
        }
        
        /// <summary>
        /// Get the name-value pairs this condition knows
        /// </summary>
        public override NameValuePair[] NameValuePairs {
            get {
                return nameValues;
            }
        }
        
        /// <summary>
        /// Evaluate the condition against the given context
        /// </summary>
        internal override bool Evaluate(ConditionContext context) {
            for (int i = 0; (i < context.OrderRowsToEvaluate.Length); i++) {
                RenvaTia.Database.SqlSchema.Order order = context.OrderRowsToEvaluate[i];
                // The status is derived from the order by the helper rather than read from a
                // single column.
                if (this.EvaluateValue(((int)(EnumHelper.GetCheckoutStatus(order))))) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Determine if this condition is valid for the given store type
        /// </summary>
        internal override bool IsCompatibleWithStore(RenvaTia.Stores.StoreType storeType) {
            return (storeType == RenvaTia.Stores.StoreType.eBay);
        }
        
        internal override void Save(XmlTextWriter xmlWriter) {
            // Saved type name; existing filters depend on it staying the same.
            base.Save(xmlWriter, StringDecoder.Decode("ᓎᒫᓊᓢᒬᓑᓎᓌᓔᓘᓞᓝᒼᓝᓊᓝᓞᓜᒬᓘᓗᓍᓒᓝᓒᓘᓗ"));
        }
        
        public override object Clone() {
            RenvaTia.Filters.Conditions.eBayCheckoutStatusCondition clone = new RenvaTia.Filters.Conditions.eBayCheckoutStatusCondition();
            this.CloneTo(clone);
            return clone;
        }
    }
}
