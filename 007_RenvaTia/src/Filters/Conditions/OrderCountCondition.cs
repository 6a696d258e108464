using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the number of orders in a selected set
    /// </summary>
    public class OrderCountCondition : ValueCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderCountCondition()
        {

        }

        /// <summary>
        /// Create the condition with a condition operator and value
        /// </summary>
        public OrderCountCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            // The caption is the label shown for this condition.
            get { return "Order Count"; }
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "OrderCountCondition");
        }

        #endregion

        /// <summary>
        /// Evaluate the condition as to whether its true or false based on the 
        /// condition operator and value
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // This compares the number of orders in the context, not any order value; an empty set
            // compares as zero.
            return EvaluateValue( context.Orders.Length);
        }

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            OrderCountCondition clone
                = new OrderCountCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
