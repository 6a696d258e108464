using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate an order's customer name
    /// </summary>
    public class OrderNameCondition : AddressTypeStringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderNameCondition()
        {

        }

        /// <summary>
        /// Load the condition out of xml
        /// </summary>
        public OrderNameCondition( XPathNavigator xpath )
            : base( xpath )
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Name"; }
        }


        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for any order 
            for (int i=0; i < context.Orders.Length; i++)
            {
                // An empty order set gives false; the loop returns at the first match.
                Order order = context.Orders[i];

                if (EvaluateOrder( order))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Inidcates if the given order has a match
        /// </summary>
        private bool EvaluateOrder(Order order)
        {
            // If this is a NOT condition, then both the first and last name need to match
            if (Operator == StringOperator.NotContains || Operator == StringOperator.NotEqual)
            {
                // For negative operators both names must pass, so "not contains Smith" fails when
                // either the first or last name contains it.
                return EvaluateString(order.ShipFirstName, order.BillFirstName) &&
                       EvaluateString(order.ShipLastName, order.BillLastName);
            }
            // Other wise either first or last name can match
            else
            {
                // For positive operators one match is enough, so "contains Smith" matches on the
                // last name alone.
                return EvaluateString(order.ShipFirstName, order.BillFirstName) ||
                       EvaluateString(order.ShipLastName, order.BillLastName);
            }
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderNameCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderNameCondition clone
                = new OrderNameCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
