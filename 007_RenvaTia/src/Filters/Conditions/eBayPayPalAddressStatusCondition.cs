namespace RenvaTia.Filters.Conditions {
    using System.Xml;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Condition for evaluating  ebay PayPalAddressStatus (None, Confirmed, Unconfirmed)
    /// </summary>
    public class eBayPayPalAddressStatusCondition : NameValueCondition {
        
        // Store of all possible values and names
        private static NameValuePair[] nameValues;
        
        /// <summary>
        /// Only values 1 and 2 are offered. An order whose status holds any other value never
        /// matches, since the target can only be set to one of these.
        /// </summary>
        static eBayPayPalAddressStatusCondition() {
            NameValuePair[] tmpArray = new NameValuePair[2];
            tmpArray[0] = new NameValuePair(StringDecoder.Decode("ᒬᓘᓗᓏᓒᓛᓖᓎᓍ"), 1);
            tmpArray[1] = new NameValuePair(StringDecoder.Decode("ᒾᓗᓌᓘᓗᓏᓒᓛᓖᓎᓍ"), 2);
            nameValues = tmpArray;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public eBayPayPalAddressStatusCondition() {
            // A new condition defaults to the first listed value, 1.
            this.TargetValue = 1;
        }
        
        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
        public eBayPayPalAddressStatusCondition(XPathNavigator xpath) : 
                base(xpath) {
        }
        
        /// <summary>
        /// Text representation
        /// </summary>
        internal override string Caption {
            get {
                return StringDecoder.Decode("ᒹᓊᓢᒹᓊᓕᒉᒪᓍᓍᓛᓎᓜᓜ");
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
                // The order's status is compared through its integer value.
                if (this.EvaluateValue(((int)(order.PayPalAddressStatus)))) {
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
            // Saved type name; keep it stable so stored filters still load.
            base.Save(xmlWriter, StringDecoder.Decode("ᓎᒫᓊᓢᒹᓊᓢᒹᓊᓕᒪᓍᓍᓛᓎᓜᓜᒼᓝᓊᓝᓞᓜᒬᓘᓗᓍᓒᓝᓒᓘᓗ"));
        }
        
        public override object Clone() {
            RenvaTia.Filters.Conditions.eBayPayPalAddressStatusCondition clone = new RenvaTia.Filters.Conditions.eBayPayPalAddressStatusCondition();
            this.CloneTo(clone);
            return clone;
        }
    }
}
