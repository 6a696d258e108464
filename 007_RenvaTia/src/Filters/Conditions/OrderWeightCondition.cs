using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using RenvaTia.Database.SqlSchema;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evalaute the weight of an order
    /// </summary>
    public class OrderWeightCondition : ValueCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderWeightCondition()
        {

        }

        /// <summary>
        /// Load the order weight condition from the xml
        /// </summary>
        public OrderWeightCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Weight"; }
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderWeightCondition");
        }

        #endregion

        /// <summary>
        /// Evaluate the condition as to whether its true or false based on the 
        /// condition operator and value
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // Each order is weighed on its own; the first one that passes ends the loop.
                Order order = context.Orders[i];

                if (EvaluateOrder(order))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if the order has the condition is true
        /// </summary>
        private bool EvaluateOrder(Order order)
        {
            // An order with no items weighs zero and is compared as zero.
            decimal weight = 0;
            // Add up the weight of all the items
            foreach (OrderItem item in order.OrderItems())
            {
                // Each item adds weight times quantity; for example 2 items of 1.5 and 3 items of
                // 0.5 give 4.5.
                weight += (decimal)((item.Weight * item.Quantity));
            }
            return EvaluateValue(weight);
        }

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderWeightCondition clone
                = new OrderWeightCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
