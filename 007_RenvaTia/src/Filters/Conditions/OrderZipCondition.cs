using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate an order's zip code
    /// </summary>
    public class OrderZipCondition : AddressTypeStringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderZipCondition()
        {

        }

        /// <summary>
        /// Load the condition out of xml
        /// </summary>
        public OrderZipCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Zip"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // An empty order set gives false; the first match returns true.
                Order order = context.Orders[i];

                // Both the ship and bill postal codes are passed so the base can test the selected
                // address.
                if (EvaluateString(order.ShipPostalCode, order.BillPostalCode))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderZipCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderZipCondition clone
                = new OrderZipCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
