using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the shipping method
    /// </summary>
    public class ShippingMethodCondition : StringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ShippingMethodCondition()
        {

        }

        /// <summary>
        /// Load the shipping method condition from the xml
        /// </summary>
        public ShippingMethodCondition(XPathNavigator xpath) : base(xpath)
        {

        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Shipping Method"; }
        }

        /// <summary>
        /// Evaluate an object context
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Any matching order makes the context match; no orders gives false.
            for (int i=0; i < context.Orders.Length; i++)
            {
                Database.SqlSchema.Order order = context.Orders[i];

                // The order's requested shipping text is compared, not the type of any shipment
                // made.
                if (EvaluateString(order.RequestedShipping))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "ShippingMethodCondition");
        }

        #endregion

        #region Clone

        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            ShippingMethodCondition clone
                = new ShippingMethodCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion

    }
}
