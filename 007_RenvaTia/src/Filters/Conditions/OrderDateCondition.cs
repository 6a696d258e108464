using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition that evaluates the order date
    /// </summary>
    public class OrderDateCondition : DateCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderDateCondition()
        {

        }

        /// <summary>
        /// Load a condition from the xml
        /// </summary>
        public OrderDateCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Date"; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // The first matching order makes the whole context match; an empty set is false.
                Order order = context.Orders[i];

                // Only the order date is tested; shipment dates have their own conditions.
                if (EvaluateDate (order.OrderDate))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if this condition is allowed for the specified store type
        /// </summary>
        internal override bool IsCompatibleWithStore(StoreType storeType)
        {
            // eBay stores are excluded, so this condition is not offered for them.
            return storeType != StoreType.eBay;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderDateCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderDateCondition clone
                = new OrderDateCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
