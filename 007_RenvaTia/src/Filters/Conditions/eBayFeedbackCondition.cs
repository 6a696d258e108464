namespace RenvaTia.Filters.Conditions {
    using System.Xml;
    using System.Xml.XPath;
    using RenvaTia.Stores.eBay;
    
    
    /// <summary>
    /// Condition for evaluating eBay feedback status
    /// </summary>
    public partial class eBayFeedbackCondition : NameValueCondition {
        
        // Store of all possible values and names
        private static NameValuePair[] nameValues;
        
        /// <summary>
        /// The values 0 to 5 are fixed in saved filters, so entries may be relabelled but must not
        /// be renumbered or reordered.
        /// </summary>
        static eBayFeedbackCondition() {
            NameValuePair[] tmpArray = new NameValuePair[6];
            tmpArray[0] = new NameValuePair(StringDecoder.Decode("ᒼᓎᓕᓕᓎᓛᒉᓑᓊᓜᒉᓕᓎᓏᓝᒉᓏᓘᓛᒉᓋᓞᓢᓎᓛ"), 0);
            tmpArray[1] = new NameValuePair(StringDecoder.Decode("ᒼᓎᓕᓕᓎᓛᒉᓑᓊᓜᒉᓗᓘᓝᒉᓕᓎᓏᓝᒉᓏᓘᓛᒉᓋᓞᓢᓎᓛ"), 1);
            tmpArray[2] = new NameValuePair(StringDecoder.Decode("ᒫᓞᓢᓎᓛᒉᓕᓎᓏᓝᒉᓙᓘᓜᓒᓝᓒᓟᓎᒉᓏᓘᓛᒉᓜᓎᓕᓕᓎᓛ"), 2);
            tmpArray[3] = new NameValuePair(StringDecoder.Decode("ᒫᓞᓢᓎᓛᒉᓕᓎᓏᓝᒉᓗᓎᓐᓊᓝᓒᓟᓎᒉᓏᓘᓛᒉᓜᓎᓕᓕᓎᓛ"), 3);
            tmpArray[4] = new NameValuePair(StringDecoder.Decode("ᒫᓞᓢᓎᓛᒉᓕᓎᓏᓝᒉᓗᓎᓞᓝᓛᓊᓕᒉᓏᓘᓛᒉᓜᓎᓕᓕᓎᓛ"), 4);
            tmpArray[5] = new NameValuePair(StringDecoder.Decode("ᒫᓞᓢᓎᓛᒉᓑᓊᓜᒉᓗᓘᓝᒉᓕᓎᓏᓝᒉᓏᓘᓛᒉᓜᓎᓕᓕᓎᓛ"), 5);
            nameValues = tmpArray;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public eBayFeedbackCondition() {
        }
        
        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
        public eBayFeedbackCondition(XPathNavigator xpath) : 
                base(xpath) {
        }
        
        /// <summary>
        /// Text representation
        /// </summary>
        internal override string Caption {
            get {
                return StringDecoder.Decode("ᒯᓎᓎᓍᓋᓊᓌᓔ");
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
                // EvaluateOrder is not part of this file; it must test one order against
                // TargetValue.
                if (this.EvaluateOrder(order)) {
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
            // Saved type name; keep it stable for filters that were already stored.
            base.Save(xmlWriter, StringDecoder.Decode("ᓎᒫᓊᓢᒯᓎᓎᓍᓋᓊᓌᓔᒬᓘᓗᓍᓒᓝᓒᓘᓗ"));
        }
        
        public override object Clone() {
            RenvaTia.Filters.Conditions.eBayFeedbackCondition clone = new RenvaTia.Filters.Conditions.eBayFeedbackCondition();
            this.CloneTo(clone);
            return clone;
        }
    }
}
