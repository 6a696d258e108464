namespace RenvaTia.Filters.Conditions {
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using RenvaTia.Stores.eBay;
    
    
    /// <summary>
    /// Condition for evaluating eBay payment types (paypal, freshpaper)
    /// </summary>
    public class eBayPaymentMethodCondition : NameValueCondition {
        
        // Store of all possible values and names
        private static NameValuePair[] nameValues;
        
        /// <summary>
        /// Built once from the OrderPaymentMethod enum; the labels come from its descriptions and
        /// the values from its integers.
        /// </summary>
        static eBayPaymentMethodCondition() {
            // Load all possible name and value pairings
            System.Collections.ArrayList values = new System.Collections.ArrayList();
            foreach (OrderPaymentMethod uiModel in Enum.GetValues(typeof(OrderPaymentMethod))) {
                values.Add(new NameValuePair(EnumHelper.GetDescription(uiModel), ((int)(uiModel))));
            }
            nameValues = new NameValuePair[values.Count];
            values.CopyTo(nameValues);
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public eBayPaymentMethodCondition() {
        }
        
        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
        public eBayPaymentMethodCondition(XPathNavigator xpath) : 
                base(xpath) {
        }
        
        /// <summary>
        /// Text representation
        /// </summary>
        internal override string Caption {
            get {
                return StringDecoder.Decode("ᒹᓊᓢᓖᓎᓗᓝᒉᒶᓎᓝᓑᓘᓍ");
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
                // Each order's method is mapped through the helper before comparing; any one match
                // is enough.
                if (this.EvaluateValue(((int)(EnumHelper.GetPaymentMethod(order))))) {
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
            base.Save(xmlWriter, StringDecoder.Decode("ᓎᒫᓊᓢᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᒬᓘᓗᓍᓒᓝᓒᓘᓗ"));
        }
        
        public override object Clone() {
            RenvaTia.Filters.Conditions.eBayPaymentMethodCondition clone = new RenvaTia.Filters.Conditions.eBayPaymentMethodCondition();
            this.CloneTo(clone);
            return clone;
        }
    }
}
