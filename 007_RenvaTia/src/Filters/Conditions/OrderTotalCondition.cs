using System.Xml;
using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to check values with an order total
    /// </summary>
    public class OrderTotalCondition : AggregateValueCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderTotalCondition()
        {

        }

        /// <summary>
        /// Load a condition from xml
        /// </summary>
        public OrderTotalCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Total"; }
        }

        /// <summary>
        /// Save the condition as xml
        /// </summary>
        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderTotalCondition");
        }

        /// <summary>
        /// Gets the text for the aggregate operator
        /// </summary>
        internal override string AggregateText
        {
            // This text and the individual text name the two aggregate modes shown to the user.
            get { return "the sum of the orders"; }
        }

        /// <summary>
        /// Gets the text for the individual operator
        /// </summary>
        internal override string IndividualText
        {
            get { return "individual order"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // One slot per order, in the same order as the context, so the base can judge the sum
            // or each order alone.
            decimal[] orderTotals = new decimal[context.Orders.Length];

            for (int i = 0; i < context.Orders.Length; i++)
            {
                orderTotals[i] = context.Orders[i].Total;
            }

            // With no orders an empty array is passed, and its result depends on the base.
            return EvaluateAggregate(orderTotals);
        }

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderTotalCondition clone = new OrderTotalCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
