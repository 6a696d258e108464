using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evalaute an order's company name
    /// </summary>
    public class OrderCompanyCondition : AddressTypeStringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderCompanyCondition()
        {

        }

        /// <summary>
        /// Load the condition out of xml
        /// </summary>
        public OrderCompanyCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Company"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // An empty order set gives false; the loop stops at the first order that matches.
                Order order = context.Orders[i];

                if (EvaluateOrder( order))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets if this order has a match
        /// </summary>
        private bool EvaluateOrder(Order order)
        {
            // Ship and bill company are both passed, and the base chooses which address applies.
            return EvaluateString(order.ShipCompany, order.BillCompany);
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderCompanyCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderCompanyCondition clone
                = new OrderCompanyCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
