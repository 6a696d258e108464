namespace RenvaTia.Filters.Conditions {
    using System.Xml;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Condition for evaluating eBayBuyer customer names
    /// </summary>
    public class eBayBuyerCondition : StringCondition {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public eBayBuyerCondition() {
        }
        
        /// <summary>
        /// Load eBayBuyer condintion from the given DOM element
        /// </summary>
        public eBayBuyerCondition(XPathNavigator xpath) : 
                base(xpath) {
        }
        
        /// <summary>
        /// Text representation
        /// </summary>
        internal override string Caption {
            get {
                // The caption and the saved type name are kept encoded and decoded at runtime.
                return StringDecoder.Decode("ᒫᓞᓢᓎᓛ");
            }
        }
        
        /// <summary>
        /// Evaluate the condition against the given context
        /// </summary>
        internal override bool Evaluate(ConditionContext context) {
            // The condition matches if any one of the orders in the context matches; an empty set
            // gives false.
            for (int i = 0; (i < context.OrderRowsToEvaluate.Length); i++) {
                RenvaTia.Database.SqlSchema.Order order = context.OrderRowsToEvaluate[i];
                // Get the eBayBuyer name
                if (this.EvaluateString(order.eBayBuyerID)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Determine if this condition is valid for the given store type
        /// </summary>
        internal override bool IsCompatibleWithStore(RenvaTia.Stores.StoreType storeType) {
            // Applies only to eBay stores.
            return (storeType == RenvaTia.Stores.StoreType.eBay);
        }
        
        internal override void Save(XmlTextWriter xmlWriter) {
            // This type name is what the loader matches on, so changing it breaks conditions that
            // were already saved.
            base.Save(xmlWriter, StringDecoder.Decode("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒬᓘᓗᓍᓒᓝᓒᓘᓗ"));
        }
        
        public override object Clone() {
            RenvaTia.Filters.Conditions.eBayBuyerCondition clone = new RenvaTia.Filters.Conditions.eBayBuyerCondition();
            this.CloneTo(clone);
            return clone;
        }
    }
}
