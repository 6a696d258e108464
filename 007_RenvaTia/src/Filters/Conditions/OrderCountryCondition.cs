using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition for the Order Country
    /// </summary>
    public class OrderCountryCondition : CountryCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderCountryCondition()
        {

        }

        /// <summary>
        /// Load the Order Country condition out of the xml
        /// </summary>
        public OrderCountryCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Country"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // The loop stops at the first matching order; with no orders the result is false.
                Order order = context.Orders[i];

                // Both the ship and bill country codes are passed so the base can test the
                // selected address.
                if (EvaluateCountry( order.ShipCountryCode, order.BillCountryCode ))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderCountryCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderCountryCondition clone
                = new OrderCountryCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
