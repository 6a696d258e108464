using System;

using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition for the total of order charges, such as shipping (not totals)
    /// </summary>
    public class OrderChargeCondition : ValueCondition 
    {
        // THe charge type id
        string chargeType = "";

        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderChargeCondition()
        {

        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            // The caption is the fixed label for this condition kind; other conditions use their
            // own wording.
            get { return "Order Charges"; }
        }

        /// <summary>
        /// Gets or sets the charge type id
        /// </summary>
        internal string ChargeType
        {
            get { return chargeType; }
            set { chargeType = value; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                Order order = context.Orders[i];

                if (EvaluateCharge( order))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Indicates whether the order total is correct
        /// </summary>
        private bool EvaluateCharge( Order order)
        {
            decimal orderCharge = 0;

            // Only the first charge whose type matches is used; later charges of the same type are
            // not added together.
            foreach (OrderCharge charge in order.OrderCharges())
            {

                // Type names match without regard to case, so "Shipping" and "shipping" select the
                // same charge.
                if (charge.Type.ToLower() == chargeType.ToLower())
                {
                    orderCharge = charge.Amount;
                    break;
                }
            }


            // An order with no charge of this type is compared as a zero amount, so "less than 5"
            // matches it.
            return EvaluateValue(orderCharge);
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderChargeCondition");
        }

        /// <summary>
        /// Save Order By Condition derived object
        /// </summary>
        /// <param name="xmlWriter"></param>
        protected override void SaveDerived(XmlTextWriter xmlWriter)
        {
            // The charge type is written after the base fields so a reader of this element finds
            // it inside the same condition node.
            xmlWriter.WriteElementString("ChargeType", chargeType);
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderChargeCondition clone
                = new OrderChargeCondition();

            // Now let the base class do its clone
            clone.chargeType = chargeType;
            CloneTo(clone);
            return clone;
        }
        #endregion

        #region GetEditor
        /// <summary>
        /// Returns a UserControl strongly typed to this condition class that can be used to 
        /// edit instances of this condition.
        /// </summary>
        internal override UserControl GetEditor()
        {
            return new FilterConditionOrderCharges(this);
        }

        #endregion
    }
}
