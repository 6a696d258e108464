using System.Windows.Forms;
using RenvaTia.Database.SqlSchema;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evalaute the status of an order
    /// </summary>
    public class OrderStatusCondition : StringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderStatusCondition()
        {

        }

        /// <summary>
        /// Load an order status condition from the xml
        /// </summary>
        public OrderStatusCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            // The caption follows the current user's display setting, so it can differ between
            // users.
            get { return RenvaTia.ApplicationCore.CurrentUserSettings.OrderStatusDisplay; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // Any matching order makes the context match; no orders gives false.
                Order order = context.Orders[i];

                // The status is compared as text through the string operator.
                if (EvaluateString(order.Status))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderStatusCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderStatusCondition clone
                = new OrderStatusCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
