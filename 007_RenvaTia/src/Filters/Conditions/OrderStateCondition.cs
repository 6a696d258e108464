using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition for the Order State
    /// </summary>
    public class OrderStateCondition : StateCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderStateCondition()
        {

        }

        /// <summary>
        /// Load the Order State condition out of the xml
        /// </summary>
        public OrderStateCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order State"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // The first matching order ends the loop; an empty set gives false.
                Order order = context.Orders[i];

                // Both the ship and bill state or province codes are passed so the base can test
                // the selected address.
                if (EvaluateState(order.ShipStateProvinceCode, order.BillStateProvinceCode))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderStateCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderStateCondition clone
                = new OrderStateCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
