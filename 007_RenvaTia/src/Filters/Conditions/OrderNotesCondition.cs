using RenvaTia.Database.SqlSchema;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the notes in an order
    /// </summary>
    public class OrderNotesCondition : StringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderNotesCondition()
        {

        }

        /// <summary>
        /// Load a condition from the xml
        /// </summary>
        public OrderNotesCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Notes"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // With no orders the condition is false.
                Order order = context.Orders[i];

                // Notes are compared as one string per order; any order whose notes match makes
                // the context match.
                if (EvaluateString(order.Notes))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save
        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderNotesCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderNotesCondition clone
                = new OrderNotesCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
