using System;

using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate if an order is a Manual Order or not
    /// </summary>
    public class OrderTypeCondition : BooleanCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderTypeCondition()
        {

        }

        /// <summary>
        /// Load the condition from the xml
        /// </summary>
        public OrderTypeCondition( XPathNavigator xpath )
            : base( xpath )
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Order Type"; }
        }

        /// <summary>
        /// Gets the text for the true value
        /// </summary>
        public override string TrueText
        {
            // True means a manual order and false a downloaded one.
            get { return "Manual"; }
        }

        /// <summary>
        /// Gets the text for the false value
        /// </summary>
        public override string FalseText
        {
            get { return "Downloaded"; }
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderTypeCondition");
        }

        #endregion

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // An empty order set gives false whatever the chosen value.
            for (int i=0; i < context.Orders.Length; i++)
            {
                Order order = context.Orders[i];

                // True when any order's manual flag equals the chosen value, so a mixed set
                // matches both "Manual" and "Downloaded".
                if (TargetValue == true && order.IsManual == true ||
                    TargetValue == false && order.IsManual == false)
                {
                    return true;
                }
            }
            return false;
        }

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderTypeCondition clone = new OrderTypeCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
